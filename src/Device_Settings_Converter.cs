using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IDATA_Plus_Monitor
	{
	/**************************************************************************************************************************/
	/// <summary>
	/// Converter between the two supported device-settings binaries:
	///   * Old FD device format.
	///   * New IData device format.
	///
	/// Mapping notes:
	///   * Global settings: FD stores one combined BitMask; IData stores three separate masks.
	///   * CAN_Type 2 and 3 are FD-only and map to 0 and 1 on IData.
	///   * FD-only per-parameter Type values are reset to 0x00 (Regular) and reported.
	/// </summary>
	public static class Device_Settings_Converter
	{
	// ─── FD → IData ───────────────────────────────────────────────────────────

		/**************************************************************************************************************************/
		/// <summary> Convert an old FD device-settings binary into an IData binary.</summary> 
		/// <param name="Source_Path">Path to the FD binary to read.</param> 
		/// <param name="Output_Path">Destination path for the converted IData binary.</param> 
		/// <param name="Conversion_Report">Human-readable notes about value adjustments and FD-only type resets.</param> 
		/// <returns>The result code of reading the source binary.</returns> 
		public static int Convert_FD_To_IData(string Source_Path, string Output_Path, out string Conversion_Report)
			{
			List<CAN_Engine_Parameter_Base_Object>			Params		= new List<CAN_Engine_Parameter_Base_Object>();
			List<CAN_Engine_Rule_Object>					Rules		= new List<CAN_Engine_Rule_Object>();
			List<CAN_Engine_Histogram_Object>				Histos		= new List<CAN_Engine_Histogram_Object>();
			List<CAN_Engine_Periodic_Commands_Object>		Cmds		= new List<CAN_Engine_Periodic_Commands_Object>();
			Device_Settings_Base							Global		= new FD_Device_Global_Settings();
			Command_To_Send_Details_Object					CmdSend		= new Command_To_Send_Details_Object();

			// The last argument selects the source format: true reads the file as FD, so Global
			// must already be an FD_Device_Global_Settings for the cast below to succeed.
			int Stat = Global_Settings_Manager.Load_Application_Settings(ref Params, ref Rules, ref Histos, ref Cmds, ref Global, ref CmdSend, Source_Path, true);

			StringBuilder Report = new StringBuilder();

			// Parameters
			List<CAN_Engine_Parameter_Base_Object> NewParams = Convert_CAN_Engine_Parameters_From_FD_To_IData(Params, Report);

			// Global
			Device_Settings_Base NewGlobal = Convert_Global_Settings_From_FD_To_IData_Format((FD_Device_Global_Settings)Global, Report);

			// Periodic Commands
			List<CAN_Engine_Periodic_Commands_Object> NewCmds = Convert_Periodic_Commands_FD_To_IData(Cmds, Report);

			// CommandToSend
			Command_To_Send_Details_Object NewCmdSend = Convert_Command_To_Send_FD_To_IData(CmdSend, Report);

			// Rules and histograms are written back unchanged; only parameters, global settings,
			// periodic commands and the command to send differ between the two formats. A source
			// that failed to load leaves the output file as it was.
			if (Stat == (int)LOAD_FILE_RETURE_CODE.NO_ERROR_IN_LOAD_FROM_FILE)
				Global_Settings_Manager.Save_Application_Settings(NewParams, Rules, Histos, NewCmds, NewGlobal, NewCmdSend, Output_Path);

			// An empty string means nothing was adjusted, so the caller can test for "" rather
			// than null.
			Conversion_Report = Report.Length > 0 ? Report.ToString() : "";
			// The save result is not returned; Stat only reflects whether the source file was
			// read.
			return Stat;
			}

	// ─── IData → FD ───────────────────────────────────────────────────────────

		/**************************************************************************************************************************/
		/// <summary> Convert an IData device-settings binary into an old FD binary.</summary> 
		/// <param name="Source_Path">Path to the IData binary to read.</param> 
		/// <param name="Output_Path">Destination path for the converted FD binary.</param> 
		/// <param name="Conversion_Report">Human-readable notes about value adjustments.</param> 
		/// <returns>The result code of reading the source binary.</returns> 
		public static int Convert_IData_To_FD(string Source_Path, string Output_Path, out string Conversion_Report)
			{
			List<CAN_Engine_Parameter_Base_Object>			Params		= new List<CAN_Engine_Parameter_Base_Object>();
			List<CAN_Engine_Rule_Object>					Rules		= new List<CAN_Engine_Rule_Object>();
			List<CAN_Engine_Histogram_Object>				Histos		= new List<CAN_Engine_Histogram_Object>();
			List<CAN_Engine_Periodic_Commands_Object>		Cmds		= new List<CAN_Engine_Periodic_Commands_Object>();
			Device_Settings_Base							Global		= new IData_Global_Settings();
			Command_To_Send_Details_Object					CmdSend		= new Command_To_Send_Details_Object();

			// false reads the file as IData, which matches the IData_Global_Settings instance
			// passed in and the cast further down.
			int Stat = Global_Settings_Manager.Load_Application_Settings(ref Params, ref Rules, ref Histos, ref Cmds, ref Global, ref CmdSend, Source_Path, false);

			StringBuilder Report = new StringBuilder();

			// Parameters
			List<CAN_Engine_Parameter_Base_Object> NewParams = Convert_CAN_Engine_Parameters_From_IData_To_FD(Params, Report);

			// Global
			Device_Settings_Base NewGlobal = Convert_Global_Settings_From_IData_To_FD_Format((IData_Global_Settings)Global, Report);

			// Periodic Commands
			List<CAN_Engine_Periodic_Commands_Object> NewCmds = Convert_Periodic_Commands_IData_To_FD(Cmds, Report);

			// CommandToSend
			Command_To_Send_Details_Object NewCmdSend = Convert_Command_To_Send_IData_To_FD(CmdSend, Report);

			// Rules and histograms pass through unchanged, and a failed load saves nothing, as in the
			// FD to IData direction.
			if (Stat == (int)LOAD_FILE_RETURE_CODE.NO_ERROR_IN_LOAD_FROM_FILE)
				Global_Settings_Manager.Save_Application_Settings(NewParams, Rules, Histos, NewCmds, NewGlobal, NewCmdSend, Output_Path);

			Conversion_Report = Report.Length > 0 ? Report.ToString() : "";
			// Only the read status is returned, as in the FD to IData direction.
			return Stat;
			}

	// ─── Global settings helpers ──────────────────────────────────────────────

		/**************************************************************************************************************************/
		/// <summary>
		/// Converts FD global settings to the IData structure.
		/// FD combines Regular/OBD enable bits AND data-send options into one mask with different bit layout.
		/// IData separates them into three independent masks.
		/// </summary>
		private static IData_Global_Settings Convert_Global_Settings_From_FD_To_IData_Format(FD_Device_Global_Settings Src, StringBuilder Report)
			{
			IData_Global_Settings Dst = new IData_Global_Settings();

			// Copy common base fields
			Copy_Common_Global_Fields(Src, Dst);

			// Baud rate field rename
			Dst.Canbus_1_Baud_Rate = Src.Classical_CAN_Baud_Rate;

			// FD mask bits 3-7 -> IData dedicated fields
			Dst.Send_Data_Binary						= Get_Bit(Src.Global_Settings_BitMask, 3);
			// Each flag is stored as a byte holding 0 or 1; the reverse direction treats any
			// non-zero value as set.
			Dst.Send_Parameters_In_Trip_End				= Get_Bit(Src.Global_Settings_BitMask, 4);
			Dst.Send_Histograms_In_Trip_End				= Get_Bit(Src.Global_Settings_BitMask, 5);
			Dst.Report_Params_When_Rule_Occures			= Get_Bit(Src.Global_Settings_BitMask, 6);
			Dst.Report_Params_When_Fault_Code_Occures	= Get_Bit(Src.Global_Settings_BitMask, 7);

			// FD CAN_Settings bits 0,1,3 -> IData dedicated fields
			Dst.Canbus_1_In_Silent_Mode			= Get_Bit(Src.CAN_Settings_BitMask, 0);
			Dst.Process_Canbus_When_Ignition_Off = Get_Bit(Src.CAN_Settings_BitMask, 1);
			Dst.Process_FMS_DTCs				= Get_Bit(Src.CAN_Settings_BitMask, 3);

			// FD OBD bits 1-2 → IData OBD_Protocols_BitMask bits 0,3
			Dst.OBD_Protocols_BitMask = 0;
			// FD bit 1 maps to IData OBD bit 0 and FD bit 2 to IData OBD bit 3, and the reverse
			// method relies on exactly this pairing. Other OBD bits are lost, so FD 0b110 becomes
			// IData 0b1001.
			if (Is_Bit_Set(Src.Global_Settings_BitMask, 1))
				Dst.OBD_Protocols_BitMask = (byte)Set_Bit(Dst.OBD_Protocols_BitMask, 0, true);
			if (Is_Bit_Set(Src.Global_Settings_BitMask, 2))
				Dst.OBD_Protocols_BitMask = (byte)Set_Bit(Dst.OBD_Protocols_BitMask, 3, true);

			// FD bit 0 → IData Regular_Protocols_BitMask bit 0
			Dst.Regular_Protocols_BitMask = 0;
			// Only Regular bit 0 has an FD equivalent, so other Regular protocol bits set in an
			// IData file do not survive a round trip through FD.
			if (Is_Bit_Set(Src.Global_Settings_BitMask, 0))
				Dst.Regular_Protocols_BitMask = (byte)Set_Bit(Dst.Regular_Protocols_BitMask, 0, true);

			// Remaining new IData bits with no FD equivalent → 0
			Dst.Global_Settings_BitMask = 0;
			// FD CAN_Settings bits 4-10 → IData Global_Settings_BitMask bits 0-6
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 0, Is_Bit_Set(Src.CAN_Settings_BitMask, 4));
			// The bits are shifted down by four. Example: an FD CAN mask of 0x030 (bits 4 and 5)
			// gives an IData global mask of 0x03.
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 1, Is_Bit_Set(Src.CAN_Settings_BitMask, 5));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 2, Is_Bit_Set(Src.CAN_Settings_BitMask, 6));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 3, Is_Bit_Set(Src.CAN_Settings_BitMask, 7));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 4, Is_Bit_Set(Src.CAN_Settings_BitMask, 8));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 5, Is_Bit_Set(Src.CAN_Settings_BitMask, 9));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 6, Is_Bit_Set(Src.CAN_Settings_BitMask, 10));

			return Dst;
			}

		/**************************************************************************************************************************/
		/// <summary> Converts IData global settings to the FD structure.</summary> 
		private static FD_Device_Global_Settings Convert_Global_Settings_From_IData_To_FD_Format(IData_Global_Settings Src, StringBuilder Report)
			{
			FD_Device_Global_Settings Dst = new FD_Device_Global_Settings();

			// Copy common base fields
			Copy_Common_Global_Fields(Src, Dst);

			// Baud rate field rename
			Dst.Classical_CAN_Baud_Rate = Src.Canbus_1_Baud_Rate;

			// IData → FD Global_Settings_BitMask: bits 0-2 (protocol enables) and 3-7 (data-send)
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 0, Is_Bit_Set(Src.Regular_Protocols_BitMask, 0));
			// This must mirror the FD to IData mapping, pairing OBD bit 0 with FD bit 1 and OBD
			// bit 3 with FD bit 2, so that round trips keep these settings.
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 1, Is_Bit_Set(Src.OBD_Protocols_BitMask, 0));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 2, Is_Bit_Set(Src.OBD_Protocols_BitMask, 3));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 3, (Src.Send_Data_Binary > 0));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 4, (Src.Send_Parameters_In_Trip_End > 0));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 5, (Src.Send_Histograms_In_Trip_End > 0));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 6, (Src.Report_Params_When_Rule_Occures > 0));
			Dst.Global_Settings_BitMask = Set_Bit(Dst.Global_Settings_BitMask, 7, (Src.Report_Params_When_Fault_Code_Occures > 0));

			// IData → FD CAN_Settings_BitMask
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 0, (Src.Canbus_1_In_Silent_Mode > 0));
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 1, (Src.Process_Canbus_When_Ignition_Off > 0));
			// CAN_Settings bit 2 is never set in this direction, so it stays at the constructor's
			// default.
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 3, (Src.Process_FMS_DTCs > 0));

			// Remaining FD CAN_Settings bits 4-10 (from IData Global_Settings_BitMask bits 0-6)
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 4, Is_Bit_Set(Src.Global_Settings_BitMask, 0));
			// This reverses the four-bit shift. IData global bits 0-6 become FD CAN bits 4-10, and
			// IData bit 7 and above are dropped.
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 5, Is_Bit_Set(Src.Global_Settings_BitMask, 1));
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 6, Is_Bit_Set(Src.Global_Settings_BitMask, 2));
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 7, Is_Bit_Set(Src.Global_Settings_BitMask, 3));
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 8, Is_Bit_Set(Src.Global_Settings_BitMask, 4));
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 9, Is_Bit_Set(Src.Global_Settings_BitMask, 5));
			Dst.CAN_Settings_BitMask = Set_Bit(Dst.CAN_Settings_BitMask, 10, Is_Bit_Set(Src.Global_Settings_BitMask, 6));

			return Dst;
			}

	// ─── CAN parameters helpers ───────────────────────────────────────────────

		/**************************************************************************************************************************/
		/// <summary>
		/// Converts a list of FD parameters to IData format.
		/// Start_Bit, Multiplying, Divide and Offset are clamped to the IData ranges and any overflow is reported.
		/// </summary>
		private static List<CAN_Engine_Parameter_Base_Object> Convert_CAN_Engine_Parameters_From_FD_To_IData(List<CAN_Engine_Parameter_Base_Object> Parameters_List_To_Convert, StringBuilder Report)
			{
			List<CAN_Engine_Parameter_Base_Object> Results_List = new List<CAN_Engine_Parameter_Base_Object>();

			foreach (CAN_Engine_Parameter_Base_Object Param_Base in Parameters_List_To_Convert)
				{
				if (Param_Base == null)
					continue;

				// The cast assumes every loaded entry is an FD parameter; an entry of another
				// class throws InvalidCastException and aborts the whole conversion.
				CAN_Engine_FDCan_Parameter_Object	FD	= (CAN_Engine_FDCan_Parameter_Object)Param_Base;
				CAN_Engine_IData_Parameter_Object	Dst	= new CAN_Engine_IData_Parameter_Object();

				Copy_Common_Param_Fields(FD, Dst);

				// Clamp fields to IData ranges
				Dst.Start_Bit	= (byte)Math.Min(FD.Start_Bit,   (ushort)byte.MaxValue);
				// The test reads the unclamped FD value, so it must compare against the source
				// rather than Dst, which is already capped. Example: Start_Bit 300 is stored as
				// 255 and reported.
				if (FD.Start_Bit > byte.MaxValue)
					Report.AppendLine($"[PARAM ID=0x{FD.Parameter_ID.ToString("X")}] [{FD.Parameter_Name}] : Start_Bit value {FD.Start_Bit} exceeds IData maximum (255) — clamped to 255.");

				Dst.Multiplying	= (ushort)Math.Min(FD.Multiplying,  ushort.MaxValue);
				if (FD.Multiplying > ushort.MaxValue)
					Report.AppendLine($"[PARAM ID=0x{FD.Parameter_ID.ToString("X")}] [{FD.Parameter_Name}] : Multiplying value {FD.Multiplying} exceeds IData maximum (65535) — clamped to 65535.");

				// Divide is forced to at least 1 so a zero divisor never reaches the device; a
				// zero source value is raised to 1 without a report line.
				Dst.Divide		= (ushort)Math.Max(1, Math.Min(FD.Divide, ushort.MaxValue));	// ensure non-zero
				if (FD.Divide > ushort.MaxValue)
					Report.AppendLine($"[PARAM ID=0x{FD.Parameter_ID.ToString("X")}] [{FD.Parameter_Name}] : Divide value {FD.Divide} exceeds IData maximum (65535) — clamped to 65535.");

				// The clamp runs in both directions. Example: an Offset of 40000 becomes 32767 and
				// -40000 becomes -32768, and either case adds one report line.
				Dst.Offset		= (short)Math.Max(short.MinValue, Math.Min(FD.Offset, short.MaxValue));
				if (FD.Offset > short.MaxValue || FD.Offset < short.MinValue)
					Report.AppendLine($"[PARAM ID=0x{FD.Parameter_ID.ToString("X")}] [{FD.Parameter_Name}] : Offset value {FD.Offset} is out of IData range (-32768 to 32767) — clamped.");

				// Type: reset FD-only values
				Dst.Type = FD.Type;
				if (APP_CONST.FD_Only_Parameter_Types.Contains(FD.Type))
					{
					Dst.Type = 0;
					Report.AppendLine($"[PARAM ID=0x{FD.Parameter_ID.ToString("X")}] [{FD.Parameter_Name}] : Type '{Global_Functions.Get_Parameter_Type_Name(FD.Type, true)}' (0x{FD.Type.ToString("X2")}) is not supported on IData devices — reset to Regular (0x00). Please review manually.");
					}

				Results_List.Add(Dst);
				}

			return Results_List;
			}

		/**************************************************************************************************************************/
		/// <summary> Converts a list of IData parameters to FD format (loss-free copy, only class differs).</summary> 
		private static List<CAN_Engine_Parameter_Base_Object> Convert_CAN_Engine_Parameters_From_IData_To_FD(List<CAN_Engine_Parameter_Base_Object> Parameters_List_To_Convert, StringBuilder Report)
			{
			List<CAN_Engine_Parameter_Base_Object> Results_List = new List<CAN_Engine_Parameter_Base_Object>();

			foreach (CAN_Engine_Parameter_Base_Object Param_Base in Parameters_List_To_Convert)
				{
				if (Param_Base == null)
					continue;

				// Every loaded entry must be an IData parameter, otherwise the cast throws and
				// nothing is saved.
				CAN_Engine_IData_Parameter_Object	Src	= (CAN_Engine_IData_Parameter_Object)Param_Base;
				CAN_Engine_FDCan_Parameter_Object	Dst	= new CAN_Engine_FDCan_Parameter_Object();

				Copy_Common_Param_Fields(Src, Dst);

				// Direct widen, no loss
				Dst.Start_Bit	= Src.Start_Bit;
				// The fields are assigned directly because every value in the IData range fits the
				// wider FD type, so nothing needs clamping or reporting.
				Dst.Multiplying	= Src.Multiplying;
				Dst.Divide		= Src.Divide;
				Dst.Offset		= Src.Offset;

				Dst.Type		= Src.Type;

				Results_List.Add(Dst);
				}

			return Results_List;
			}

	// ─── Periodic Commands helpers ────────────────────────────────────────────

		/**************************************************************************************************************************/
		/// <summary>
		/// Copies the FD periodic commands and patches CAN_Type values 2/3 → 0/1.
		/// </summary>
		private static List<CAN_Engine_Periodic_Commands_Object> Convert_Periodic_Commands_FD_To_IData(List<CAN_Engine_Periodic_Commands_Object> Commands_List_To_Convert, StringBuilder Report)
			{
			List<CAN_Engine_Periodic_Commands_Object> Results_List = new List<CAN_Engine_Periodic_Commands_Object>();

			foreach (CAN_Engine_Periodic_Commands_Object Cmd in Commands_List_To_Convert)
				{
				if (Cmd == null)
					continue;

				// Clone the object and patch CAN_Type
				CAN_Engine_Periodic_Commands_Object Dst = new CAN_Engine_Periodic_Commands_Object();
				Dst.ID						= Cmd.ID;
				Dst.Description				= Cmd.Description;
				Dst.Header_ID				= Cmd.Header_ID;
				Dst.Length					= Cmd.Length;
				Dst.Time_Interval			= Cmd.Time_Interval;
				Dst.Data_Byte_1				= Cmd.Data_Byte_1;
				Dst.Data_Byte_2				= Cmd.Data_Byte_2;
				Dst.Data_Byte_3				= Cmd.Data_Byte_3;
				Dst.Data_Byte_4				= Cmd.Data_Byte_4;
				Dst.Data_Byte_5				= Cmd.Data_Byte_5;
				Dst.Data_Byte_6				= Cmd.Data_Byte_6;
				Dst.Data_Byte_7				= Cmd.Data_Byte_7;
				Dst.Data_Byte_8				= Cmd.Data_Byte_8;
				Dst.Dependence_Cmd_ID		= Cmd.Dependence_Cmd_ID;
				// Values 2 and 3 are mapped through Convert_CAN_Type_FD_To_IData; every other
				// value is copied unchanged.
				Dst.CAN_Type				= Convert_CAN_Type_FD_To_IData(Cmd.CAN_Type);

				// The report tests the original CAN_Type, since Dst already holds the remapped 0
				// or 1 and could not show the change.
				if (Cmd.CAN_Type == 2 || Cmd.CAN_Type == 3)
					Report.AppendLine($"[PERIODIC CMD ID={Cmd.ID}] [{Cmd.Description}] : CAN_Type '{Global_Functions.Get_CAN_Type_Name_FD(Cmd.CAN_Type)}' is FD-only — converted to '{Global_Functions.Get_CAN_Type_Name_IData(Dst.CAN_Type)}'.");

				Results_List.Add(Dst);
				}

			return Results_List;
			}

		/**************************************************************************************************************************/
		/// <summary>
		/// Copies the IData periodic commands unchanged.
		/// </summary>
		private static List<CAN_Engine_Periodic_Commands_Object> Convert_Periodic_Commands_IData_To_FD(List<CAN_Engine_Periodic_Commands_Object> Commands_List_To_Convert, StringBuilder Report)
			{
			List<CAN_Engine_Periodic_Commands_Object> Results_List = new List<CAN_Engine_Periodic_Commands_Object>();

			foreach (CAN_Engine_Periodic_Commands_Object Cmd in Commands_List_To_Convert)
				{
				if (Cmd == null)
					continue;

				CAN_Engine_Periodic_Commands_Object Dst = new CAN_Engine_Periodic_Commands_Object();
				Dst.ID						= Cmd.ID;
				Dst.Description				= Cmd.Description;
				// CAN_Type is copied without any mapping because every IData value is also valid
				// on FD.
				Dst.CAN_Type				= Cmd.CAN_Type;
				Dst.Header_ID				= Cmd.Header_ID;
				Dst.Length					= Cmd.Length;
				Dst.Time_Interval			= Cmd.Time_Interval;
				Dst.Data_Byte_1				= Cmd.Data_Byte_1;
				Dst.Data_Byte_2				= Cmd.Data_Byte_2;
				Dst.Data_Byte_3				= Cmd.Data_Byte_3;
				Dst.Data_Byte_4				= Cmd.Data_Byte_4;
				Dst.Data_Byte_5				= Cmd.Data_Byte_5;
				Dst.Data_Byte_6				= Cmd.Data_Byte_6;
				Dst.Data_Byte_7				= Cmd.Data_Byte_7;
				Dst.Data_Byte_8				= Cmd.Data_Byte_8;
				Dst.Dependence_Cmd_ID		= Cmd.Dependence_Cmd_ID;

				Results_List.Add(Dst);
				}

			return Results_List;
			}

	// ─── Command to Send helpers ──────────────────────────────────────────────

		/**************************************************************************************************************************/
		/// <summary> FD CommandToSend can_type 2/3 → IData 0/1.</summary> 
		private static Command_To_Send_Details_Object Convert_Command_To_Send_FD_To_IData(Command_To_Send_Details_Object Src, StringBuilder Report)
			{
			Command_To_Send_Details_Object Dst = new Command_To_Send_Details_Object();

			Dst.Arb_ID		= Src.Arb_ID;
			Dst.Length		= Src.Length;
			Dst.Data_Byte_1	= Src.Data_Byte_1;
			Dst.Data_Byte_2	= Src.Data_Byte_2;
			Dst.Data_Byte_3	= Src.Data_Byte_3;
			Dst.Data_Byte_4	= Src.Data_Byte_4;
			Dst.Data_Byte_5	= Src.Data_Byte_5;
			Dst.Data_Byte_6	= Src.Data_Byte_6;
			Dst.Data_Byte_7	= Src.Data_Byte_7;
			Dst.Data_Byte_8	= Src.Data_Byte_8;
			Dst.Total_Retries	= Src.Total_Retries;
			Dst.Time_Interval	= Src.Time_Interval;
			Dst.XOR				= Src.XOR;
			Dst.Can_Type	= Convert_CAN_Type_FD_To_IData(Src.Can_Type);

			// The original Can_Type is checked here because Dst.Can_Type has already been
			// remapped.
			if (Src.Can_Type == 2 || Src.Can_Type == 3)
				Report.AppendLine($"[COMMAND TO SEND] : CAN_Type '{Global_Functions.Get_CAN_Type_Name_FD(Src.Can_Type)}' is FD-only — converted to '{Global_Functions.Get_CAN_Type_Name_IData(Dst.Can_Type)}'.");

			return Dst;
			}

		/**************************************************************************************************************************/
		/// <summary> IData CommandToSend (loss-free copy).</summary> 
		private static Command_To_Send_Details_Object Convert_Command_To_Send_IData_To_FD(Command_To_Send_Details_Object Src, StringBuilder Report)
			{
			return new Command_To_Send_Details_Object()
				{
				Can_Type		= Src.Can_Type,
				Arb_ID			= Src.Arb_ID,
				Length			= Src.Length,
				Data_Byte_1		= Src.Data_Byte_1,
				Data_Byte_2		= Src.Data_Byte_2,
				Data_Byte_3		= Src.Data_Byte_3,
				Data_Byte_4		= Src.Data_Byte_4,
				Data_Byte_5		= Src.Data_Byte_5,
				Data_Byte_6		= Src.Data_Byte_6,
				Data_Byte_7		= Src.Data_Byte_7,
				Data_Byte_8		= Src.Data_Byte_8,
				Total_Retries	= Src.Total_Retries,
				Time_Interval	= Src.Time_Interval,
				XOR				= Src.XOR
				};
			}

	// ─── Shared copy helpers ──────────────────────────────────────────────────

		/**************************************************************************************************************************/
		/// <summary>
		/// Copies the fields that are common to both Device_Settings_Base subclasses.
		/// Fields that differ between FD and IData must be set outside this function.
		/// </summary>
		private static void Copy_Common_Global_Fields(Device_Settings_Base Src, Device_Settings_Base Dst)
			{
			// Both subclasses share these fields on the base type, so the same copy serves both
			// directions. A field added to the base must be added here or it will be dropped on
			// conversion.
			Dst.Fuel_Server_Divide							= Src.Fuel_Server_Divide;
			Dst.Configuration_ID							= Src.Configuration_ID;
			Dst.Message_Max_Size							= Src.Message_Max_Size;
			Dst.Periodic_Report_Ignition_On_Global_Time		= Src.Periodic_Report_Ignition_On_Global_Time;
			Dst.Periodic_Report_Ignition_Off_Global_Time	= Src.Periodic_Report_Ignition_Off_Global_Time;
			Dst.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN = Src.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN;
			Dst.Delay_Time_Before_Reset_Parameters_And_Rules	= Src.Delay_Time_Before_Reset_Parameters_And_Rules;
			Dst.Debounce_Time_For_Ignition_On					= Src.Debounce_Time_For_Ignition_On;
			Dst.Debounce_Time_For_Ignition_Off					= Src.Debounce_Time_For_Ignition_Off;
			Dst.Debounce_Cnt_Accept_DTC						= Src.Debounce_Cnt_Accept_DTC;
			Dst.Debounce_Cnt_Decline_DTC						= Src.Debounce_Cnt_Decline_DTC;
			Dst.Device_ID									= Src.Device_ID;
			Dst.Send_Odometer_Options						= Src.Send_Odometer_Options;
			Dst.DTCs_Row_Data_Special_ID					= Src.DTCs_Row_Data_Special_ID;
			Dst.Minimal_Time_Before_Sending_CAN_Disconnection_Event = Src.Minimal_Time_Before_Sending_CAN_Disconnection_Event;
			Dst.Delay_Time_Between_OBD_Cycles				= Src.Delay_Time_Between_OBD_Cycles;
			Dst.OBD_ECU_Address_Options						= Src.OBD_ECU_Address_Options;
			}

		/**************************************************************************************************************************/
		/// <summary> Copies every field that is identical in both parameter formats.</summary> 
		private static void Copy_Common_Param_Fields(CAN_Engine_Parameter_Base_Object Src, CAN_Engine_Parameter_Base_Object Dst)
			{
			Dst.Parameter_Name				= Src.Parameter_Name;
			Dst.Parameter_ID				= Src.Parameter_ID;
			Dst.Header_ID					= Src.Header_ID;
			Dst.Parameter_Valid_Start_Range	= Src.Parameter_Valid_Start_Range;
			Dst.Parameter_Valid_End_Range	= Src.Parameter_Valid_End_Range;
			Dst.Bit_Count					= Src.Bit_Count;
			Dst.Filter_Mask					= Src.Filter_Mask;
			Dst.Filter_Value				= Src.Filter_Value;
			// This Type copy is the raw value; the FD to IData path overwrites it afterwards to
			// reset FD-only types.
			Dst.Type						= Src.Type;
			Dst.Parameter_Flags				= Src.Parameter_Flags;
			Dst.Send_Parameter_Time_Interval = Src.Send_Parameter_Time_Interval;
			}

		/**************************************************************************************************************************/
		/// <summary> Maps a FD CAN_Type value to the nearest IData equivalent.</summary> 
		private static byte Convert_CAN_Type_FD_To_IData(byte FD_CAN_Type)
			{
			// 2 maps to 0 and 3 maps to 1, so each FD-only type falls back to the IData type two
			// below it.
			switch (FD_CAN_Type)
				{
				case 2:
					return 0;
				case 3:
					return 1;
				default:
					return FD_CAN_Type;
				}
			}

		/**************************************************************************************************************************/
		/// <summary> Returns 1 if the specified bit is set, 0 otherwise.</summary> 
		private static byte Get_Bit(uint Mask, int Bit_Position)
			{
			// Example: Mask 0b101000 with Bit_Position 3 gives 1. A position of 32 or more is
			// masked to its low five bits by C# shift rules.
			return (byte)((Mask >> Bit_Position) & 1);
			}

		/**************************************************************************************************************************/
		/// <summary> Returns true if the specified bit is set.</summary> 
		private static bool Is_Bit_Set(uint Mask, int Bit_Position)
			{
			return ((Mask >> Bit_Position) & 1) != 0;
			}

		/**************************************************************************************************************************/
		/// <summary> Returns a copy of Mask with the specified bit set to Value.</summary> 
		private static uint Set_Bit(uint Mask, int Bit_Position, bool Value)
			{
			// Both branches return a new value and leave the argument untouched, so callers must
			// assign the result back to their own variable.
			if (Value)
				return Mask | ((uint)1 << Bit_Position);
			else
				return Mask & ~((uint)1 << Bit_Position);
			}

		/**************************************************************************************************************************/
		/// <summary>
		/// Builds the default output filename next to the source file using the given prefix.
		/// </summary>
		public static string Build_Converted_File_Path(string Original_File_Path, string Prefix_To_Add)
			{
			// A path with no directory part gives null here, which Path.Combine throws on.
			string Dir           = Path.GetDirectoryName(Original_File_Path);
			string Original_Name = Path.GetFileName(Original_File_Path);
			return Path.Combine(Dir, Prefix_To_Add + Original_Name);
			}
		}
	}
