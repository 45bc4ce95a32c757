using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Mapping;

namespace MapLibrary
{
    public class MyMapLoadingClass
    {
        private string m_PackageFileName;
        private MobileMapPackage m_MapPackage = null;
        private string m_LoadError = "No error";
        public MyMapLoadingClass(string MmpkFileName)
        {
            m_PackageFileName = MmpkFileName;
        }
        public async Task<bool> OpenPackage()
        {
            bool success = false;
            try
            {
                // If this check throws, the open below is never attempted.
                bool b = await MobileMapPackage.IsDirectReadSupportedAsync(m_PackageFileName);
                // On failure the previous package is kept, so IsOpen can still return true.
                m_MapPackage = await MobileMapPackage.OpenAsync(m_PackageFileName);
                success = true;
            }
            catch (Exception ex)
            {
                // Only failures write this, so a later successful open leaves the old message in
                // place.
                m_LoadError = ex.Message;
            }
            return success;
        }
        public bool IsOpen()
        {
            return (m_MapPackage != null);
        }
        public string LoadError()
        {
            return m_LoadError;
        }
    }
}
