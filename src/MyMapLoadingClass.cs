/*
 * Opens a mobile map package from a file path and records the outcome. IsOpen reports true only
 * after OpenPackage succeeds. Any exception is caught, and its message is kept for LoadError.
 */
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
                await MobileMapPackage.IsDirectReadSupportedAsync(m_PackageFileName);
                m_MapPackage = await MobileMapPackage.OpenAsync(m_PackageFileName);
                success = true;
                m_LoadError = "No error";
            }
            catch (Exception ex)
            {
                // Clearing here means a failed later call makes IsOpen false, even after an
                // earlier success.
                m_MapPackage = null;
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
