// Stand-in for Interop.IWshRuntimeLibrary, the COM interop assembly of Windows Script Host, which
// no registry serves and which has no COM to reach outside Windows. It holds only what Program.cs
// calls; Save writes the shortcut file as one plain Name=value line for each property.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    class WshShortcut : IWshShortcut
    {
        string FullName;

        public WshShortcut(string FullName)
        {
            this.FullName = FullName;
        }

        public string TargetPath { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            File.WriteAllLines(FullName, new string[] { "TargetPath=" + TargetPath, "Description=" + Description, "IconLocation=" + IconLocation });
        }
    }
}
