using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MJShortCut_Q
{
    class Program
    {
        static void Main(string[] args)
        {
            ShortCut();
        }

        static void ShortCut()
        {
            Assembly assembly;
            object MyShell;
            string DestPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);

            #region 참조 IWshRuntimeLibrary It is External Reference dll
            string assemblyName = "Interop.IWshRuntimeLibrary.dll";
            // The resource name is the assembly name, a dot, then the file name.
            string manifestResourceName = string.Format("{0}.{1}", Assembly.GetExecutingAssembly().GetName().Name, assemblyName);
            using (BinaryReader binaryReader = new BinaryReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResourceName)))
            {
                // The whole embedded resource is read into memory and loaded as an assembly, so
                // the interop library need not ship beside the executable; a missing resource
                // makes the stream null and the reader constructor throws.
                assembly = Assembly.Load(binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
                MyShell = assembly.CreateInstance("IWshRuntimeLibrary.WshShellClass");
            } 
            #endregion

            object[] args = new object[] { DestPath + @"/발주퀵.lnk" };
            // Members are invoked by reflection because the interop types are only known at run
            // time, not at compile time.
            object MyShortcut = MyShell.GetType().InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, MyShell, args);

            Type IWshShortcutType = assembly.GetType("IWshRuntimeLibrary.IWshShortcut");
            IWshShortcutType.InvokeMember("TargetPath", BindingFlags.SetProperty, null, MyShortcut, new object[] { "http://ord.example/onlinecs3a/login.php" });
            IWshShortcutType.InvokeMember("Description", BindingFlags.SetProperty, null, MyShortcut, new object[] { "발주퀵" });
            IWshShortcutType.InvokeMember("IconLocation", BindingFlags.SetProperty, null, MyShortcut, new object[] { "http://ord.example/onlinecs3a/images/onlinecs3a.ico" });
            // Nothing is written to disk until Save runs, so the property setters must come first.
            IWshShortcutType.InvokeMember("Save", BindingFlags.InvokeMethod, null, MyShortcut, null);



            MessageBox.Show("발주퀵 바로가기가 생성되었습니다.", "확인");
        }
    }
}
