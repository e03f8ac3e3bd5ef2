// Stands in for the Google Mobile Ads Unity plug-in's AdRequest: what a load asks the ad service for.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The test devices and targeting that one ad load carries; made by a Builder.
    /// </summary>
    public class AdRequest
    {
        /// <summary>
        /// The ID that stands for the simulator among the test devices.
        /// </summary>
        public const string TestDeviceSimulator = "SIMULATOR";

        public List<string> TestDevices { get; } = new List<string>();
        public List<string> Keywords { get; } = new List<string>();
        public Gender? Gender { get; private set; }
        public DateTime? Birthday { get; private set; }
        public bool? TagForChildDirectedTreatment { get; private set; }
        public Dictionary<string, string> Extras { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Collects what a request carries; each call returns the builder.
        /// </summary>
        public class Builder
        {
            private AdRequest request = new AdRequest();

            public Builder AddTestDevice(string deviceId)
            {
                request.TestDevices.Add(deviceId);
                return this;
            }

            public Builder AddKeyword(string keyword)
            {
                request.Keywords.Add(keyword);
                return this;
            }

            public Builder SetGender(Gender gender)
            {
                request.Gender = gender;
                return this;
            }

            public Builder SetBirthday(DateTime birthday)
            {
                request.Birthday = birthday;
                return this;
            }

            public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment)
            {
                request.TagForChildDirectedTreatment = tagForChildDirectedTreatment;
                return this;
            }

            public Builder AddExtra(string key, string value)
            {
                request.Extras[key] = value;
                return this;
            }

            public AdRequest Build()
            {
                return request;
            }
        }
    }
}
