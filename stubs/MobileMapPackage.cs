// Stand-in for MobileMapPackage of Esri's ArcGIS Runtime, which no registry here serves.
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Mapping
{
    public class MobileMapPackage
    {
        public static Task<bool> IsDirectReadSupportedAsync(string path)
        {
            using var zip = ZipFile.OpenRead(path);
            return Task.FromResult(zip.Entries.All(e => e.CompressedLength == e.Length));
        }
        /// <summary>
        /// Checks only that the file opens as a zip, unlike ArcGIS Runtime, which loads the
        /// package's maps.
        /// </summary>
        public static Task<MobileMapPackage> OpenAsync(string path)
        {
            ZipFile.OpenRead(path).Dispose();
            return Task.FromResult(new MobileMapPackage());
        }
    }
}
