// Stand-in for DirectShowLib's DsDevice: one stand-in camera in FilterCategory.VideoInputDevice, nothing
// in other categories. Its moniker's BindToObject makes the camera's (inert) capture filter.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    public class DsDevice
    {
        public DsDevice(IMoniker mon, string name, string devicePath)
        {
            Mon = mon;
            Name = name;
            DevicePath = devicePath;
        }

        public IMoniker Mon { get; private set; }

        public string Name { get; private set; }

        public string DevicePath { get; private set; }

        public static DsDevice[] GetDevicesOfCat(Guid FilterCategory)
        {
            // Any other category gives an empty array here, and video input always gives one fixed
            // camera; DirectShowLib lists the devices actually installed.
            if (FilterCategory != DirectShowLib.FilterCategory.VideoInputDevice)
                return new DsDevice[0];

            const string path = @"@device_pnp_\\?\standin#camera#0";
            return new[] { new DsDevice(new StandInCameraMoniker(path), "Stand-in Camera", path) };
        }
    }

    /// <summary>Only BindToObject and GetDisplayName do anything; the rest of IMoniker is not needed.</summary>
    internal class StandInCameraMoniker : IMoniker
    {
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-c000-000000000046");

        private readonly string displayName;

        public StandInCameraMoniker(string displayName)
        {
            this.displayName = displayName;
        }

        public void BindToObject(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riidResult, out object ppvResult)
        {
            if (riidResult != typeof(IBaseFilter).GUID && riidResult != IID_IUnknown)
                throw new COMException("No such interface", E_NOINTERFACE);
            ppvResult = new StandInCaptureFilter();
        }

        public void GetDisplayName(IBindCtx pbc, IMoniker pmkToLeft, out string ppszDisplayName) { ppszDisplayName = displayName; }

        public void GetClassID(out Guid pClassID) { throw new NotImplementedException(); }
        public int IsDirty() { throw new NotImplementedException(); }
        public void Load(IStream pStm) { throw new NotImplementedException(); }
        public void Save(IStream pStm, bool fClearDirty) { throw new NotImplementedException(); }
        public void GetSizeMax(out long pcbSize) { throw new NotImplementedException(); }
        public void BindToStorage(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riid, out object ppvObj) { throw new NotImplementedException(); }
        public void Reduce(IBindCtx pbc, int dwReduceHowFar, ref IMoniker ppmkToLeft, out IMoniker ppmkReduced) { throw new NotImplementedException(); }
        public void ComposeWith(IMoniker pmkRight, bool fOnlyIfNotGeneric, out IMoniker ppmkComposite) { throw new NotImplementedException(); }
        public void Enum(bool fForward, out IEnumMoniker ppenumMoniker) { throw new NotImplementedException(); }
        public int IsEqual(IMoniker pmkOtherMoniker) { throw new NotImplementedException(); }
        public void Hash(out int pdwHash) { throw new NotImplementedException(); }
        public int IsRunning(IBindCtx pbc, IMoniker pmkToLeft, IMoniker pmkNewlyRunning) { throw new NotImplementedException(); }
        public void GetTimeOfLastChange(IBindCtx pbc, IMoniker pmkToLeft, out System.Runtime.InteropServices.ComTypes.FILETIME pFileTime) { throw new NotImplementedException(); }
        public void Inverse(out IMoniker ppmk) { throw new NotImplementedException(); }
        public void CommonPrefixWith(IMoniker pmkOther, out IMoniker ppmkPrefix) { throw new NotImplementedException(); }
        public void RelativePathTo(IMoniker pmkOther, out IMoniker ppmkRelPath) { throw new NotImplementedException(); }
        public void ParseDisplayName(IBindCtx pbc, IMoniker pmkToLeft, string pszDisplayName, out int pchEaten, out IMoniker ppmkOut) { throw new NotImplementedException(); }
        public int IsSystemMoniker(out int pdwMksys) { throw new NotImplementedException(); }
    }
}
