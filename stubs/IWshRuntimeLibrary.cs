// 代替：IWshRuntimeLibrary（Windows Script Host のショートカット作成, COM）
// Stands in for the Windows Script Host COM interop, which does not exist on Linux. Save
// writes a small plain-text shortcut file at the given path holding the target, description
// and working directory.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShell
    {
        object CreateShortcut(string PathLink);
    }

    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Description { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    public class WshShellClass : IWshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcutClass { パス = PathLink };
        }
    }

    public class WshShortcutClass : IWshShortcut
    {
        internal string パス;

        public string TargetPath { get; set; }
        public string Description { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save()
        {
            File.WriteAllLines(パス, new string[] {
                "TargetPath=" + TargetPath,
                "Description=" + Description,
                "WorkingDirectory=" + WorkingDirectory });
        }
    }
}
