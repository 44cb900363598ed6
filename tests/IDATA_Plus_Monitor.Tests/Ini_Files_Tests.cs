/*
 * Saves settings files through Global_Settings_Manager and loads them back, reads version files in
 * plain and DES-encrypted form, reads the special-parameters INI found beside an entry exe, and
 * converts settings between the FD and IData layouts. Each test instance gets its own temp folder,
 * which the constructor makes and Dispose deletes with everything in it, so tests do not share
 * files. The nested Settings class holds every list and object the loader fills by ref, so a test
 * can load, save and compare whole files. Sample builds one entry of each kind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The jobs that read INI files through the kernel32 profile calls (stubs/Kernel32_Ini).
    /// </summary>
    public class Ini_Files_Tests : IDisposable
    {
        /// <summary>
        /// Named with a fresh GUID, and xUnit makes a new instance for each test, so each test
        /// works in its own folder.
        /// </summary>
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "Ini_Files_Tests_" + Guid.NewGuid().ToString("N"));

        public Ini_Files_Tests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            // The delete is recursive, so every file a test wrote under Dir goes with the folder.
            Directory.Delete(Dir, true);
        }

        /// <summary> Everything a settings file holds, as Load_Application_Settings fills it. </summary>
        private class Settings
        {
            public List<CAN_Engine_Parameter_Base_Object> Params = new List<CAN_Engine_Parameter_Base_Object>();
            public List<CAN_Engine_Rule_Object> Rules = new List<CAN_Engine_Rule_Object>();
            public List<CAN_Engine_Histogram_Object> Histograms = new List<CAN_Engine_Histogram_Object>();
            public List<CAN_Engine_Periodic_Commands_Object> Commands = new List<CAN_Engine_Periodic_Commands_Object>();
            /// <summary>
            /// Declared as the base type, so one field can hold either the FD or the IData kind;
            /// the constructor picks the kind that matches the Is_FD given to the loader with it.
            /// </summary>
            public Device_Settings_Base Global;
            public Command_To_Send_Details_Object Send = new Command_To_Send_Details_Object();
            /// <summary>
            /// The loader's return value, stored by Load; the tests expect 0 from a good file.
            /// </summary>
            public int Errors;

            public Settings(bool Is_FD)
            {
                // The cast gives the conditional operator a single result type; without it the two
                // branches' types would not match.
                Global = Is_FD ? new FD_Device_Global_Settings() : (Device_Settings_Base)new IData_Global_Settings();
            }

            public static Settings Load(string Path, bool Is_FD)
            {
                Settings S = new Settings(Is_FD);
                // Every collection and object goes by ref, so the loader can fill them in place or
                // replace them; the path and Is_FD come last.
                S.Errors = Global_Settings_Manager.Load_Application_Settings(ref S.Params, ref S.Rules, ref S.Histograms, ref S.Commands, ref S.Global, ref S.Send, Path, Is_FD);
                return S;
            }

            public void Save(string Path)
            {
                Global_Settings_Manager.Save_Application_Settings(Params, Rules, Histograms, Commands, Global, Send, Path);
            }
        }

        /// <summary> One of each kind of entry, with values other than the loader's defaults. </summary>
        private static Settings Sample(bool Is_FD)
        {
            Settings S = new Settings(Is_FD);
            // Taken from the factory with Is_FD, so with Is_FD true the FD conversion test can
            // cast it to CAN_Engine_FDCan_Parameter_Object.
            CAN_Engine_Parameter_Base_Object Param = Global_Functions.Get_CAN_Engine_Parameter_Object(Is_FD);
            Param.Parameter_Name = "Speed";
            Param.Parameter_ID = 0x1A;
            Param.Header_ID = 0x18FEF100;
            S.Params.Add(Param);
            // The equation repeats "[Speed] > 90" 80 times with " || " between: 80 × 12 + 79 × 4 =
            // 1276 characters, so the round trip also carries a value of that length.
            S.Rules.Add(new CAN_Engine_Rule_Object { Rule_Name = "Fast", Rule_ID = 2, Event_ID_When_Rule_Become_True = 0x1F4, Rule_Equation = string.Join(" || ", Enumerable.Repeat("[Speed] > 90", 80)) });
            CAN_Engine_Histogram_Object Histogram = new CAN_Engine_Histogram_Object { Histogram_Name = "Speeds", Main_Parameter_ID = 0x1A, End_Range = 200 };
            // Looks up ID 0x1A in S.Params, which is the Speed parameter added above, so the
            // histogram links to it; the round-trip test checks that the link still gives the name
            // Speed.
            Histogram.Connected_Parameters_List.Add(Histogram.Get_Related_Parameter_By_Parameter_ID(0x1A, S.Params));
            S.Histograms.Add(Histogram);
            S.Commands.Add(new CAN_Engine_Periodic_Commands_Object { ID = 1, Description = "Ask", CAN_Type = 2, Header_ID = 0x7DF, Data_Byte_1 = 0xAB });
            // Device_ID 42 is checked again after the FD to IData and back conversion.
            S.Global.Device_ID = 42;
            S.Send.Arb_ID = 0x123;
            return S;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Saved_Settings_File_Loads_Back_The_Same(bool Is_FD)
        {
            // Save, load, then save again: matching the two files' text shows that loading keeps
            // everything that saving writes, beyond the two values asserted by name.
            string First = Path.Combine(Dir, "First.ini"), Second = Path.Combine(Dir, "Second.ini");
            Sample(Is_FD).Save(First);

            Settings Loaded = Settings.Load(First, Is_FD);
            Loaded.Save(Second);

            Assert.Equal(0, Loaded.Errors);
            Assert.Equal("Speed", Loaded.Histograms[0].Connected_Parameters_List[0].Parameter_Name);
            Assert.Equal(File.ReadAllText(First), File.ReadAllText(Second));
        }

        [Fact]
        public void Version_Ini_And_Ncr_Open_With_Blocks_And_Progress()
        {
            // Read from a Data folder beside the test assembly, so the file is expected in the
            // build output.
            string Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Version.ini");
            string Ncr = Path.Combine(Dir, "Version.ncr");
            // The .ncr format: the INI text DES-encrypted with the key and IV Decrypt_File uses.
            DESCryptoServiceProvider Des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes("CHANGEME"), IV = Encoding.ASCII.GetBytes("CHANGEME") };
            byte[] Plain = File.ReadAllBytes(Ini);
            // DESCryptoServiceProvider defaults to CBC mode with PKCS7 padding, so the encrypted
            // file is the plain bytes padded up to a multiple of 8.
            File.WriteAllBytes(Ncr, Des.CreateEncryptor().TransformFinalBlock(Plain, 0, Plain.Length));

            // Both files go through the same checks, so the encrypted file must read back exactly
            // like the plain one.
            foreach (string File_Path in new[] { Ini, Ncr })
            {
                Version_Upgrade_Manager Version = new Version_Upgrade_Manager(File_Path);

                Assert.True(Version.Is_File_Valid);
                Assert.Equal(new[] { "V1" }, Version.Get_Sections_Names_List());
                Assert.Equal(new byte[] { 0x7B, 0x00, 0x01, 0x02, 0x0A, 0x0B, 0x18, 0x7D }, Version.Get_Block_Data(1, "V1"));
                // Block FFFD carries the hardware ID (18 = 0x0012).
                Assert.Equal(new byte[] { 0x7B, 0xFF, 0xFD, 0x02, 0x00, 0x12, 0x10, 0x7D }, Version.Get_Block_Data(0xFFFD, "V1"));
                Assert.Equal(50f, Version.Calculate_Progress_Percentage(2, "V1", false));
            }
        }

        [Fact]
        public void Missing_Version_File_Is_Not_Valid()
        {
            Version_Upgrade_Manager Version = new Version_Upgrade_Manager(Path.Combine(Dir, "Missing.ini"));

            // A path that does not exist raises no exception here: the manager reports the file
            // invalid and returns null, not an empty list, for the sections.
            Assert.False(Version.Is_File_Valid);
            Assert.Null(Version.Get_Sections_Names_List());
        }

        [Fact]
        public void Special_Parameters_Are_Read_From_The_Ini_Beside_The_Exe()
        {
            // The file is looked for beside the entry exe, and under the test runner there is none,
            // so a new AppDomain first runs an empty exe saved in Dir.
            AssemblyBuilder Entry = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Entry"), AssemblyBuilderAccess.Save, Dir);
            // One module named after the file, one type, and a Main that only returns, so running
            // the exe does nothing but make it the entry assembly.
            TypeBuilder Type = Entry.DefineDynamicModule("Entry.exe").DefineType("Entry");
            MethodBuilder Main = Type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static);
            Main.GetILGenerator().Emit(OpCodes.Ret);
            Type.CreateType();
            // Marks Main as the entry point, so ExecuteAssembly can run the saved file.
            Entry.SetEntryPoint(Main);
            Entry.Save("Entry.exe");
            // Lists IDs 12 and 7; the callback asks about 12, 13 and 7, so the expected answers
            // are True, False, True.
            File.WriteAllText(Path.Combine(Dir, "Specail_Parameters.ini"), "[SPECIAL_PARAMETERS]\nPARAMETERS_IDS=12,7\n");
            // Uses the current domain's setup, so the new domain finds the program and test
            // assemblies in the same base folder.
            AppDomain Domain = AppDomain.CreateDomain("Entry", null, AppDomain.CurrentDomain.SetupInformation);

            // Running the exe in the new domain makes Entry.exe that domain's entry assembly
            // before the callback runs there.
            Domain.ExecuteAssembly(Path.Combine(Dir, "Entry.exe"));
            // DoCallBack takes a static method with nothing captured, so the answers come back
            // through the domain's data slot and not through a local variable.
            Domain.DoCallBack(Ask_Special_Parameters);

            Assert.Equal("True,False,True", Domain.GetData("Answers"));
            AppDomain.Unload(Domain);
        }

        /// <summary> Runs in the AppDomain whose entry exe is Entry.exe. </summary>
        private static void Ask_Special_Parameters()
        {
            Specail_Parameters_Manager.Init();
            IEnumerable<bool> Answers = new[] { 12, 13, 7 }.Select(Id => Specail_Parameters_Manager.Is_Parameter_Is_Special(new Global_Settings_GUI_Parameter(Id)));
            // A string crosses domains by value where a lazy IEnumerable would not, and
            // string.Join runs the queries here, inside the new domain.
            AppDomain.CurrentDomain.SetData("Answers", string.Join(",", Answers));
        }

        [Fact]
        public void FD_Settings_File_Converts_To_IData_And_Back()
        {
            // The FD sample, with an offset and a type that do not come back unchanged from the
            // round trip through IData.
            Settings FD = Sample(true);
            ((CAN_Engine_FDCan_Parameter_Object)FD.Params[0]).Offset = 40000;
            FD.Params[0].Type = 0x0E;
            string FD_Path = Path.Combine(Dir, "Car.ini");
            FD.Save(FD_Path);
            // Puts the prefix in front of the file name in the same folder: Car.ini becomes
            // IData_Car.ini, as asserted below, and FD_Car.ini for the way back.
            string IData_Path = Device_Settings_Converter.Build_Converted_File_Path(FD_Path, "IData_");
            string Back_Path = Device_Settings_Converter.Build_Converted_File_Path(FD_Path, "FD_");

            // Each conversion returns 0 on success and gives its notes through the out report;
            // here the FD to IData report has three non-empty lines, one naming the 40000 offset,
            // and the way back reports nothing.
            Assert.Equal(0, Device_Settings_Converter.Convert_FD_To_IData(FD_Path, IData_Path, out string To_IData_Report));
            Assert.Equal(0, Device_Settings_Converter.Convert_IData_To_FD(IData_Path, Back_Path, out string To_FD_Report));
            Settings Back = Settings.Load(Back_Path, true);

            Assert.Equal(Path.Combine(Dir, "IData_Car.ini"), IData_Path);
            Assert.Equal(3, To_IData_Report.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.Contains("Offset value 40000", To_IData_Report);
            Assert.Equal("", To_FD_Report);
            // After the trip through IData the offset is 32767, the largest signed 16-bit value,
            // the parameter type and the command's CAN type are 0, and Device_ID 42 is kept.
            Assert.Equal(32767, ((CAN_Engine_FDCan_Parameter_Object)Back.Params[0]).Offset);
            Assert.Equal(0, Back.Params[0].Type);
            Assert.Equal(0, Back.Commands[0].CAN_Type);
            Assert.Equal(42, Back.Global.Device_ID);

            // A source that fails to load leaves the converted file as it was.
            string Converted = File.ReadAllText(IData_Path);
            // XYZ is not a number, so loading the source fails: the call returns 1 and IData_Path
            // keeps the text read just before.
            File.WriteAllText(FD_Path, "[PARAM 1]\r\nPARAMETER ID=XYZ\r\n");
            Assert.Equal(1, Device_Settings_Converter.Convert_FD_To_IData(FD_Path, IData_Path, out _));
            Assert.Equal(Converted, File.ReadAllText(IData_Path));
        }
    }
}
