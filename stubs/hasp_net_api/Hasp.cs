// Stand-in for hasp_net_api, the .NET wrapper of the HASP hardware licence key (dongle) that the
// program asks for its software variant. The real library talks to the dongle driver; no registry
// serves it and no dongle is present here. This stand-in keeps only the members that
// GarvoTo.PARAM.DekodujHWKlic uses and ALWAYS answers that no key is present, so the program runs
// as the lowest software variant and every gate that depends on the key stays in force.
// It makes no key, holds no vendor code and opens no gate.
using System;

namespace hasp_net_api
{
    /// <summary>Answers of the key library (the subset the program tests).</summary>
    public enum HaspStatus
    {
        StatusOk = 0,
        InvalidHandle = 9,
        HaspNotFound = 7,
        FeatureNotFound = 31,
        InvalidVendorCode = 22,
        NotLoggedIn = 33
    }

    /// <summary>Memory files of a key.</summary>
    public enum HaspFileId
    {
        /// <summary>The read/write memory of the key.</summary>
        ReadWrite = 0xfff4,
        /// <summary>The read-only memory of the key.</summary>
        ReadOnly = 0xfff5
    }

    /// <summary>A licensed feature of the key, by number.</summary>
    public class HaspFeature
    {
        public HaspFeature(int featureId)
        {
            FeatureId = featureId;
        }

        /// <summary>Feature 0: the key itself, whatever its features.</summary>
        public static HaspFeature Default
        {
            get { return new HaspFeature(0); }
        }

        public int FeatureId { get; private set; }
    }

    /// <summary>A session with a key. Here no key is ever found.</summary>
    public class Hasp : IDisposable
    {
        private readonly HaspFeature feature;

        public Hasp(HaspFeature feature)
        {
            this.feature = feature ?? HaspFeature.Default;
        }

        public HaspFeature Feature
        {
            get { return feature; }
        }

        /// <summary>Always false: no key is present.</summary>
        public bool IsLoggedIn()
        {
            return false;
        }

        /// <summary>Opens a session on the key: always HaspNotFound.</summary>
        public HaspStatus Login(string vendorCode)
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Logout()
        {
            return HaspStatus.NotLoggedIn;
        }

        /// <summary>A memory file of the key; reading it fails without a session.</summary>
        public HaspFile GetFile(HaspFileId fileId)
        {
            return new HaspFile(this, fileId);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A memory file of a key.</summary>
    public class HaspFile
    {
        private readonly Hasp hasp;

        internal HaspFile(Hasp hasp, HaspFileId fileId)
        {
            this.hasp = hasp;
            FileId = fileId;
        }

        public HaspFileId FileId { get; private set; }

        /// <summary>Reads count bytes into buffer at offset: fails, no key is logged in.</summary>
        public HaspStatus Read(byte[] buffer, int offset, int count)
        {
            if (buffer == null) throw new ArgumentNullException("buffer");
            return hasp.IsLoggedIn() ? HaspStatus.StatusOk : HaspStatus.NotLoggedIn;
        }
    }
}
