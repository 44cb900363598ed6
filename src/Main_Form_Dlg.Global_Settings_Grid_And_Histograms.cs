/*
 * Fills the device global-settings grid and runs the histogram tab of the main form. The grid is
 * rebuilt from a newly constructed settings object whose type depends on IS_FD_DEVICE; packed flag
 * words are unpacked into separate boolean rows, and the grid is then sorted by parameter ID. The
 * histogram handlers share two lists: Histograms_List holds histogram definitions, and
 * Histograms_Objects_List holds the controls stacked on screen. Add and edit are two-click
 * workflows, tracked by Add_Histogram_Current_State and Histogram_Edit_Current_State, which lock
 * the other buttons while the settings group box is open. Send and load put messages into
 * Commands_List and raise a flag for code elsewhere to act on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Zaltazo.Erm.Auth;
using System.Diagnostics;

namespace IDATA_Plus_Monitor
{
	/// <summary>
	/// Summary description for Main_Form_Dlg.
	/// </summary>
	public partial class Main_Form_Dlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Private Methods
		/// </summary>
		#region Private Methods

		private void							Build_Device_Global_Settings_Grid(){

			// Clear_Parameters and Begin_Update are inside the try, but End_Update and the sort
			// come after the catch, so the grid leaves update mode even when a step here throws.
			try {

				// Prepare For Building Param Grid
				Device_Global_Settings_Grid.Clear_Parameters();

				// Begin Grid Update
				Device_Global_Settings_Grid.Begin_Update();

				// Both branches use the same APP_CONST keys for the fields they share, so a given
				// setting keeps the same row ID on either device family. The values come from a
				// newly constructed settings object, not from anything read from a device.
				if(IS_FD_DEVICE() == true){

					// Create Device Global Settings
					FD_Device_Global_Settings Device_Global_Setting = new FD_Device_Global_Settings();

					// Add Parameters
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Device_ID , Device_Global_Setting.Device_ID);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Configuration_ID , Device_Global_Setting.Configuration_ID);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Message_Max_Size , Device_Global_Setting.Message_Max_Size);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Periodic_Report_Ignition_On_Global_Time , Device_Global_Setting.Periodic_Report_Ignition_On_Global_Time);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Periodic_Report_Ignition_Off_Global_Time , Device_Global_Setting.Periodic_Report_Ignition_Off_Global_Time);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Time_For_Ignition_On , Device_Global_Setting.Debounce_Time_For_Ignition_On);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Time_For_Ignition_Off , Device_Global_Setting.Debounce_Time_For_Ignition_Off);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Cnt_Accept_DTC , Device_Global_Setting.Debounce_Cnt_Accept_DTC);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Cnt_Decline_DTC , Device_Global_Setting.Debounce_Cnt_Decline_DTC);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Odometer_Options , Device_Global_Setting.Send_Odometer_Options);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__DTCs_Row_Data_Special_ID , Device_Global_Setting.DTCs_Row_Data_Special_ID);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Min_Time_Before_Sending_CAN_Disconnection_Event , Device_Global_Setting.Minimal_Time_Before_Sending_CAN_Disconnection_Event);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Delay_Time_Between_OBD_Cycles , Device_Global_Setting.Delay_Time_Between_OBD_Cycles);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__OBD_ECU_Address_Options , Device_Global_Setting.OBD_ECU_Address_Options);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Fuel_Server_Divide , Device_Global_Setting.Fuel_Server_Divide);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__MaxTime_Wait_Before_Check_Param_Not_Appear_On_CAN , Device_Global_Setting.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Delay_Time_Before_Reset_Parameters_And_Rules , Device_Global_Setting.Delay_Time_Before_Reset_Parameters_And_Rules);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Max_Time_To_Search_For_Scanner_Connection , Device_Global_Setting.Max_Time_To_Search_For_Scanner_Connection);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Classical_CAN_Baud_Rate , Device_Global_Setting.Classical_CAN_Baud_Rate);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__FD_CAN_Baud_Rate , Device_Global_Setting.FD_CAN_Baud_Rate);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Parameters_Appereance_Debounce_Time , Device_Global_Setting.Parameters_Appereance_Debounce_Time);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Carbon_Credit_Working_Mode , Device_Global_Setting.Carbon_Credit_Working_Mode_Options);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Carbon_Credit_Divide_Factor , Device_Global_Setting.Carbon_Credit_Divide_Factor);

					// Each flag row tests one bit of Global_Settings_BitMask and shows true when
					// that bit is set. For example, a mask of 0x0005 gives true for car CAN bus
					// (bit 0) and OBD K-line (bit 2), and false for OBD CAN bus (bit 1).
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Car_Canbus , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 0)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_Canbus , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 1)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_KLINE , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 2)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Data_Binary , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 3)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Params_In_Trip_End , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 4)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Histograms_In_Trip_End , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 5)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Report_Params_When_Rule_Occures , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 6)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Report_Params_When_FaultCode_Occures , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 7)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Communication_On_57600_BaudRate , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 8)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Event_On_Ignition_Output_Activation , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 9)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Event_On_Ignition_Output_DeActivation , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 10)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Event_On_Ignition_Output_Error , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 11)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Device_Is_Off , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 12)) > 0));

					// CAN-related flags on FD devices come from a second word,
					// CAN_Settings_BitMask, using bits 0 to 10. They reuse the same parameter keys
					// that the other branch reads from separate fields or from other masks.
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Cnabus_Silent_Mode , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 0)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Canbus_When_Ign_Off , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 1)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Canbus_When_Ign_Off_In_High_Speed_Mode , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 2)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Request_For_FMS_DTCs , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 3)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_VIN_Number , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 4)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_Fault_Codes , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 5)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_FMI_Fault_Codes , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 6)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_FMS_Fault_Codes , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 7)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Checking_For_CAN_WakeUps , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 8)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Stop_Process_OBD_While_Scanner_Connected , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 9)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Event_While_Scanner_Connected_To_Car , ((Device_Global_Setting.CAN_Settings_BitMask & (1 << 10)) > 0));

					// Special Keep Alive Time Interval
					Special_Keep_Alive_Time_Interval_Numeric.Value = Device_Global_Setting.Special_Keep_Alive_Time_Interval;
					// Only the FD branch sets the two keep-alive values, and it writes them
					// straight to controls outside the grid. On other devices those controls keep
					// whatever they already held.
					Special_Keep_Alive_Expiration_Time_Numeric.Value = Device_Global_Setting.Special_Keep_Alive_Expiration_Time;
				}
				else{

					// Create Device Global Settings
					IData_Global_Settings Device_Global_Setting = new IData_Global_Settings();

					// Add Parameters
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Device_ID , Device_Global_Setting.Device_ID);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Configuration_ID , Device_Global_Setting.Configuration_ID);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Message_Max_Size , Device_Global_Setting.Message_Max_Size);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Periodic_Report_Ignition_On_Global_Time , Device_Global_Setting.Periodic_Report_Ignition_On_Global_Time);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Periodic_Report_Ignition_Off_Global_Time , Device_Global_Setting.Periodic_Report_Ignition_Off_Global_Time);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Time_For_Ignition_On , Device_Global_Setting.Debounce_Time_For_Ignition_On);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Time_For_Ignition_Off , Device_Global_Setting.Debounce_Time_For_Ignition_Off);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Cnt_Accept_DTC , Device_Global_Setting.Debounce_Cnt_Accept_DTC);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Debounce_Cnt_Decline_DTC , Device_Global_Setting.Debounce_Cnt_Decline_DTC);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Odometer_Options , Device_Global_Setting.Send_Odometer_Options);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__DTCs_Row_Data_Special_ID , Device_Global_Setting.DTCs_Row_Data_Special_ID);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Min_Time_Before_Sending_CAN_Disconnection_Event , Device_Global_Setting.Minimal_Time_Before_Sending_CAN_Disconnection_Event);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Delay_Time_Between_OBD_Cycles , Device_Global_Setting.Delay_Time_Between_OBD_Cycles);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__OBD_ECU_Address_Options , Device_Global_Setting.OBD_ECU_Address_Options);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Fuel_Server_Divide , Device_Global_Setting.Fuel_Server_Divide);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__MaxTime_Wait_Before_Check_Param_Not_Appear_On_CAN , Device_Global_Setting.Max_Time_To_Wait_Before_Check_If_Parameters_Not_Appear_On_CAN);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Delay_Time_Before_Reset_Parameters_And_Rules , Device_Global_Setting.Delay_Time_Before_Reset_Parameters_And_Rules);
					// The single bus baud rate on non-FD devices is shown under the Classical CAN
					// baud-rate key, so it sorts into the same row position as on FD devices.
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Classical_CAN_Baud_Rate , Device_Global_Setting.Canbus_1_Baud_Rate);

					// On this device family, protocol flags are spread over several words. Car CAN
					// bus and J1708 are bits 0 and 1 of Regular_Protocols_BitMask.
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Car_Canbus , ((Device_Global_Setting.Regular_Protocols_BitMask & (1 << 0)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_J1708 , ((Device_Global_Setting.Regular_Protocols_BitMask & (1 << 1)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__OBD_Unit , (Device_Global_Setting.OBD_Unit > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_Canbus , ((Device_Global_Setting.OBD_Protocols_BitMask & (1 << 0)) > 0));
					// K-line is read from bit 3 of OBD_Protocols_BitMask, not bit 1. Bits 1 and 2
					// of this mask are not shown in the grid.
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_KLINE , ((Device_Global_Setting.OBD_Protocols_BitMask & (1 << 3)) > 0));
					// These settings are whole fields instead of bits, and any value above zero
					// shows as true.
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Data_Binary , (Device_Global_Setting.Send_Data_Binary > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Params_In_Trip_End , (Device_Global_Setting.Send_Parameters_In_Trip_End > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Histograms_In_Trip_End , (Device_Global_Setting.Send_Histograms_In_Trip_End > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Report_Params_When_Rule_Occures , (Device_Global_Setting.Report_Params_When_Rule_Occures > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Report_Params_When_FaultCode_Occures , (Device_Global_Setting.Report_Params_When_Fault_Code_Occures > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Cnabus_Silent_Mode , (Device_Global_Setting.Canbus_1_In_Silent_Mode > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Canbus_When_Ign_Off , (Device_Global_Setting.Process_Canbus_When_Ignition_Off > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Request_For_FMS_DTCs , (Device_Global_Setting.Process_FMS_DTCs > 0));
					// Global_Settings_BitMask has a different bit layout here than in the FD
					// branch. For example, bit 0 means "process OBD VIN" here, but "process car
					// CAN bus" on FD devices.
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_VIN_Number , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 0)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_OBD_Fault_Codes , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 1)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_FMI_Fault_Codes , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 2)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_FMS_Fault_Codes , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 3)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Process_Checking_For_CAN_WakeUps , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 4)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Stop_Process_OBD_While_Scanner_Connected , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 5)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Send_Event_While_Scanner_Connected_To_Car , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 6)) > 0));
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__Disable_Low_Power_Consumption_On_CANG_Hardware , ((Device_Global_Setting.Global_Settings_BitMask & (1 << 7)) > 0));
					// Reads fixed indexes 0 to 4. If the array is shorter, the index throws into
					// the catch below, and no rows after that point are added.
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__DTC_1_To_Ignore , Device_Global_Setting.DTC_To_Ignore_Array[0]);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__DTC_2_To_Ignore , Device_Global_Setting.DTC_To_Ignore_Array[1]);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__DTC_3_To_Ignore , Device_Global_Setting.DTC_To_Ignore_Array[2]);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__DTC_4_To_Ignore , Device_Global_Setting.DTC_To_Ignore_Array[3]);
					Device_Global_Settings_Grid.Add_Parameter(APP_CONST.Param__DTC_5_To_Ignore , Device_Global_Setting.DTC_To_Ignore_Array[4]);
				}
			}
			catch(Exception e) {

				// Only the exception message is shown, and the rows added before the failure stay
				// in the grid. End_Update and Sort_By_Parameter_ID(true) still run after this.
				MessageBox.Show(e.Message);
			}
			
			// Update Grid
			Device_Global_Settings_Grid.End_Update();

			// Sort Parameter
			Device_Global_Settings_Grid.Sort_By_Parameter_ID(true);
		}



		#region Histogram Scan Artams Button Handlers

		/// <summary>
		/// Writes every on-screen histogram object's text lines to a user-chosen CSV file, with a
		/// spacer between objects.
		/// </summary>
		private void On_Save_Histograms_Events_History_Button_Click(object sender, System.EventArgs e)
		{
			// With no histogram objects the click does nothing: no dialog and no message.
			if(Histograms_Objects_List.Count > 0)
			{
				try
				{
					Save_File_Dlg.Title							= "Create Histograms Events Log file";
					Save_File_Dlg.DefaultExt					= "Csv";
					Save_File_Dlg.FileName						= "*.Csv";
					Save_File_Dlg.Filter						= "Histograms Events Log file(*.Csv)|*.Csv";

					if(Save_File_Dlg.ShowDialog() == DialogResult.OK)
					{
						// StreamWriter(path) creates or overwrites the file, so a chosen existing
						// file is replaced, not appended to. AutoFlush sends each line to disk as
						// it is written.
						StreamWriter File = new StreamWriter(Save_File_Dlg.FileName);
						File.AutoFlush = true;
						File.BaseStream.Position = 0;

						// Objects are written in list order, which is also their top-to-bottom
						// screen order. An object whose Get_Object_To_Save_To_File returns null or
						// an empty list adds only the spacer.
						for(int i=0 ; i<Histograms_Objects_List.Count ; i++)
						{
							List<string> List = Histograms_Objects_List[i].Get_Object_To_Save_To_File();
							if(List != null && List.Count > 0)
							{
								for(int j=0 ; j<List.Count ; j++)
								{
									File.WriteLine(List[j]);
								}
							}
							
							// Print Empty Line
							File.WriteLine("                      \n");
						}

						// The success message appears only after every object has been written and
						// the file closed.
						File.Close();

						MessageBox.Show("Successfuly Finish To Save Histograms Values Report History." , "IDATA Plus Monitor" , MessageBoxButtons.OK , MessageBoxIcon.Information);
					}
				}
				catch(Exception)
				{
					// The catch covers the whole save, including dialog setup and writing. A
					// failure partway through can leave a partly written file.
					MessageBox.Show("Have Error In File Can't Save Histograms Values Report History." , "IDATA Plus Monitor Error" , MessageBoxButtons.OK , MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Removes all histogram objects from the screen after a Yes/No confirmation. The
		/// confirmation is asked only when at least one object exists.
		/// </summary>
		private void On_Clear_Histograms_Events_History_Button_Click(object sender, System.EventArgs e)
		{
			if(Histograms_Objects_List.Count > 0 && MessageBox.Show("Are You Sure That You Want To Delete All Histograms Event History ?" , "IDATA Plus Monitor" , MessageBoxButtons.YesNo , MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Clear_All_Histogram_Objects_From_GUI();
				// The total-count label is reset here by hand, because
				// Clear_All_Histogram_Objects_From_GUI only touches the object list.
				Total_Histograms_Event_Count_Label.Text = "0";
			}
		}

		/// <summary>
		/// Linear search by Histogram_ID through the on-screen objects. Returns the index of the
		/// first match.
		/// </summary>
		private int								Get_Histogram_Position_In_GUI_List(ushort HistogramID)
		{
			for(int i=0 ; i<Histograms_Objects_List.Count ; i++)
			{
				if(Histograms_Objects_List[i].Histogram_Details.Histogram_ID == HistogramID)
				{
					return i;
				}
			}
			
			// -1 means no object with that ID is on screen, and is also the result for an empty
			// list.
			return -1;
		}


		/// <summary>
		/// Stacks the histogram objects vertically in list order, starting at Y = 50 with a
		/// 25-pixel gap. For example, heights 100 and 80 place the first at Y = 50 and the second
		/// at 50 + 100 + 25 = 175; a third would go at 175 + 80 + 25 = 280.
		/// </summary>
		private void							Update_Histograms_Objects_On_GUI()
		{
			try
			{
				// Layout is suspended while every Location is set, then resumed once at the end,
				// so the form performs a single layout pass instead of one per moved control.
				this.SuspendLayout();

				Point ObjectPoint;
				ObjectPoint = default(Point);
				ObjectPoint.X = 0;
				ObjectPoint.Y = 50;

				for(int i=0 ; i<Histograms_Objects_List.Count ; i++)
				{
					Histograms_Objects_List[i].Location = ObjectPoint;

					// Each step adds the object's current Height, so objects of different heights
					// are placed with no overlap.
					ObjectPoint.Y += (Histograms_Objects_List[i].Height + 25);
				}

				this.ResumeLayout();
			}
			catch
			{
				MessageBox.Show("ERROR IN CLIENT UPDATE IN GUI - ERROR ID 456 " , "Error");
			}
		}

		/// <summary>
		/// Closes the on-screen object with the given Histogram_ID, takes it out of the list, and
		/// restacks the rest.
		/// </summary>
		private void							Remove_Histogram_Object_From_GUI(ushort HistogramID)
		{
			for(int i=0 ; i<Histograms_Objects_List.Count ; i++)
			{
				if(Histograms_Objects_List[i].Histogram_Details.Histogram_ID == HistogramID)
				{
					Histograms_Objects_List[i].Close_Object();
					// Close_Object is called before RemoveAt, while the object is still in the
					// list.
					Histograms_Objects_List.RemoveAt(i);
					// Re-layout runs right after the removal, so the objects below the removed one
					// move up to close the gap.
					Update_Histograms_Objects_On_GUI();
				}
			}
		}

		/// <summary>
		/// Calls Close_Object on each on-screen histogram object, then empties the list. It does
		/// not restack, because nothing is left to place.
		/// </summary>
		private void							Clear_All_Histogram_Objects_From_GUI()
		{
			for(int i=0 ; i<Histograms_Objects_List.Count ; i++)
			{
				Histograms_Objects_List[i].Close_Object();
			}

			// Clearing happens only after every object has been closed. Closing inside the loop
			// does not change the list's count.
			Histograms_Objects_List.Clear();
		}



		/// <summary>
		/// Builds the commands that send all histogram definitions to the device and, if any were
		/// built, sets Send_Update_Histograms_Command and switches the buttons to their sending
		/// state.
		/// </summary>
		private void On_Send_CAN_Engine_Histograms_Button_Click(object sender, System.EventArgs e)
		{
			Reset_Communication_Variabels();
			// Commands_List is replaced by the builder's result. The binary-send flag, message
			// size limit and device family are read from the current settings at click time.
			Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Histograms_Commands(Histograms_List , IS_SEND_DATA_BINARY() , GET_ENET_MESSAGE_MAX_SIZE() , true , 0 , IS_FD_DEVICE());
			// A null or empty result means no valid histogram could be encoded, so nothing is
			// flagged for sending.
			if(Commands_List != null && Commands_List.Count > 0)
			{
				Send_Update_Histograms_Command = true;
				Set_Button_States(true);
			}
			else{

				MessageBox.Show("No Valid Histograms To Send." , "IDATA Plus Monitor Error" , MessageBoxButtons.OK , MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Queues a single load-histograms command and sets Send_Load_Histograms_Command.
		/// </summary>
		private void On_Load_CAN_Engine_Histograms_Button_Click(object sender, System.EventArgs e)
		{			
			Reset_Communication_Variabels();
			// Adds to the existing Commands_List instead of assigning it, so the list must already
			// exist after Reset_Communication_Variabels.
			Commands_List.Add(Message_Builder_Manager.Prepare_Load_Can_Engine_Histograms_Command(IS_SEND_DATA_BINARY() , GET_ENET_MESSAGE_MAX_SIZE() , 0 , IS_FD_DEVICE()));
			if(Commands_List != null && Commands_List.Count > 0)
			{
				Send_Load_Histograms_Command = true;
				Set_Button_States(true);
			}
			else{
				
				MessageBox.Show("Have Error In Definitions Can't Send Command." , "IDATA Plus Monitor Error" , MessageBoxButtons.OK , MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Works as a toggle. The first click opens the settings for a new histogram. The second
		/// click validates it, checks the device memory budget, and adds it to Histograms_List.
		/// </summary>
		private void On_Add_CAN_Engine_Histogram_Button_Click(object sender, System.EventArgs e)
		{
			// State 0 means idle, and state 1 means the settings group box is open for a new
			// histogram.
			if(Add_Histogram_Current_State == 0)
			{
				// The limit of 10 is checked before entering edit mode, so an 11th histogram
				// cannot be started.
				if(Histograms_List.Count >= 10){

					MessageBox.Show("Software Support In Maximum " + 10 + " Histograms" , "IDATA Plus Monitor Error" , MessageBoxButtons.OK , MessageBoxIcon.Hand);
					return;
				}

				// Prepare For Add
				Add_Histogram_Button.Text = "Save Histogram";

				// Switch To Update
				Add_Histogram_Current_State = 1;

				// Disable Other Buttons
				Remove_Histogram_Button.Enabled = false;
				Edit_Histogram_Button.Enabled = false;
				
				// Disable Grid
				Histogram_Grid.Enabled = false;

				// Disable Send
				Send_Histograms_Button.Enabled = false;

				// Disable Load
				Load_Histograms_Button.Enabled = false;

				// Enable Settings
				Histogram_Settings_GroupBox.Enabled = true;

				// Set GUI Settings
				Set_Histogram_GUI_Settings_To_Defaults();
			}
			else{

				// An empty string means the data is valid, and any other text is the message shown
				// to the user.
				String Err = Check_If_Histogram_GUI_Data_Is_Valid();

				// If Have Error
				if(Err != ""){

					// Retry leaves state 1 and the settings open for correction. Cancel restores
					// the idle layout and resets the settings to defaults.
					if(MessageBox.Show(Err , "IDATA Plus Monitor" , MessageBoxButtons.RetryCancel , MessageBoxIcon.Hand) == DialogResult.Cancel)
					{
						Add_Histogram_Button.Text = "Add Histogram";

						// Switch To Update
						Add_Histogram_Current_State = 0;

						// Enable Other Buttons
						Remove_Histogram_Button.Enabled = true;
						Edit_Histogram_Button.Enabled = true;

						// Enable Grid
						Histogram_Grid.Enabled = true;

						// Disable Settings
						Histogram_Settings_GroupBox.Enabled = false;

						// Enable Send
						if(Device_Connection_Status == 1)
						{
							Send_Histograms_Button.Enabled = true;
							Load_Histograms_Button.Enabled = true;
						}

						// Set Default Settings
						Set_Histogram_GUI_Settings_To_Defaults();
					}
				}
				else
				{
					// A null result is reported separately below and keeps the form in state 1.
					CAN_Engine_Histogram_Object NewHistogram = Get_Histogram_From_GUI();
					if(NewHistogram != null)
					{
						// The budget counts the new histogram plus every existing one. For
						// example, existing sizes of 1000 and 1200 plus a new 600 give 2800, which
						// is rejected, while a new 400 gives 2600, which is accepted.
						int TotalBytes = Global_Functions.Get_Histogram_Size_In_Device_Ram_Memory(NewHistogram);
						for(int i=0; i<Histograms_List.Count; i++)
						{
							TotalBytes += Global_Functions.Get_Histogram_Size_In_Device_Ram_Memory(Histograms_List[i]);
						}

						// The sum must be strictly below 2700. A total of exactly 2700 is
						// rejected.
						if(TotalBytes < 2700)
						{
							// Add Histogram
							Histograms_List.Add(NewHistogram);

							Update_Histograms_On_GUI();

							Add_Histogram_Button.Text = "Add Histogram";

							// Switch To Update
							Add_Histogram_Current_State = 0;

							// Enable Other Buttons
							Remove_Histogram_Button.Enabled = true;
							Edit_Histogram_Button.Enabled = true;

							// Enable Grid
							Histogram_Grid.Enabled = true;

							// Disable Settings
							Histogram_Settings_GroupBox.Enabled = false;

							// Enable Send
							if(Device_Connection_Status == 1)
							{
								// Send and Load are re-enabled only when Device_Connection_Status
								// is 1. Otherwise they stay disabled from the first click.
								Send_Histograms_Button.Enabled = true;
								Load_Histograms_Button.Enabled = true;
							}
						}
						else
						{
							// As with validation errors, Retry keeps the new histogram open for
							// changes, and Cancel drops it and resets the settings to defaults.
							if(MessageBox.Show("Histogram Size Is Too Large Can't Save The Histogram" , "IDATA Plus Monitor" , MessageBoxButtons.RetryCancel , MessageBoxIcon.Hand) == DialogResult.Cancel)
							{
								Add_Histogram_Button.Text = "Add Histogram";

								// Switch To Update
								Add_Histogram_Current_State = 0;

								// Enable Other Buttons
								Remove_Histogram_Button.Enabled = true;
								Edit_Histogram_Button.Enabled = true;

								// Enable Grid
								Histogram_Grid.Enabled = true;

								// Disable Settings
								Histogram_Settings_GroupBox.Enabled = false;

								// Enable Send
								if(Device_Connection_Status == 1)
								{
									Send_Histograms_Button.Enabled = true;
									Load_Histograms_Button.Enabled = true;
								}

								// Set Default Settings
								Set_Histogram_GUI_Settings_To_Defaults();
							}
						}
					}
					else{

						MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List" , "IDATA Plus Monitor Error" , MessageBoxButtons.OK , MessageBoxIcon.Hand);
					}
				}
			}
		}

		/// <summary>
		/// Works as a toggle on the selected grid row. The first click unlocks the settings group
		/// box. The second click validates and replaces the histogram with the same Histogram_ID in
		/// Histograms_List.
		/// </summary>
		private void On_Edit_CAN_Engine_Histograms_Button_Click(object sender, System.EventArgs e)
		{
			// If User Select Item
			if(Histogram_Grid.CurrentCell != null && Histogram_Grid.CurrentCell.RowIndex < Histogram_Grid.RowCount)
			{
				// State 0 means idle and state 1 means editing. The settings box is not reloaded
				// when editing starts, so it keeps the values last shown for the selected row.
				if(Histogram_Edit_Current_State == 0)
				{
					// Switch To Update
					Histogram_Edit_Current_State = 1;

					// Prepare For Add
					Edit_Histogram_Button.Text = "Finish Edit Histogram";

					// Disable Other Buttons
					Add_Histogram_Button.Enabled = false;
					Remove_Histogram_Button.Enabled = false;
					
					// Enable Settings
					Histogram_Settings_GroupBox.Enabled = true;

					// Disable Grid
					Histogram_Grid.Enabled = false;

					// Disable Send
					Send_Histograms_Button.Enabled = false;

					// Disable Load
					Load_Histograms_Button.Enabled = false;
				}
				else
				{
					// Validation uses the same rule as Add: an empty string means valid.
					String Err = "";
					
					// Check If Data Is Valid
					Err = Check_If_Histogram_GUI_Data_Is_Valid();

					// If Have Error
					if(Err != ""){

						if(MessageBox.Show(Err , "IDATA Plus Monitor" , MessageBoxButtons.RetryCancel , MessageBoxIcon.Hand) == DialogResult.Cancel)
						{
							// Switch To Update
							Histogram_Edit_Current_State = 0;

							Edit_Histogram_Button.Text = "Start Edit Histogram";
							
							// Enable Other Buttons
							Add_Histogram_Button.Enabled = true;
							Remove_Histogram_Button.Enabled = true;

							// Enable Grid
							Histogram_Grid.Enabled = true;

							// Disable Settings
							Histogram_Settings_GroupBox.Enabled = false;

							// Enable Send
							if(Device_Connection_Status == 1)
							{
								Send_Histograms_Button.Enabled = true;
								Load_Histograms_Button.Enabled = true;
							}

							// Set User Histogram GUI Settings
							On_Histogram_Grid_Click(null , null);
						}
					}
					else
					{
						// Which histogram gets replaced is decided by Histogram_ID, not by the
						// grid row.
						CAN_Engine_Histogram_Object NewHistogram = Get_Histogram_From_GUI();
						if(NewHistogram != null)
						{
							int TotalBytes = Global_Functions.Get_Histogram_Size_In_Device_Ram_Memory(NewHistogram);
						
							// Search For Selected Histogram
							int CurrentHistogramID = -1;
							// The histogram being edited is left out of the sum and its index is
							// recorded, so its old size is not counted together with its new one.
							for(int i=0; i<Histograms_List.Count; i++)
							{
								if(NewHistogram.Histogram_ID != Histograms_List[i].Histogram_ID)
								{
									TotalBytes += Global_Functions.Get_Histogram_Size_In_Device_Ram_Memory(Histograms_List[i]);
								}
								else
								{
									CurrentHistogramID = i;
								}
							}

							if(TotalBytes < 2700)
							{
								// If no existing histogram has the new ID, nothing is replaced and
								// the form stays in edit mode.
								if(CurrentHistogramID != -1)
								{
									// Replace Histogram
									Histograms_List[CurrentHistogramID] = NewHistogram;

									// Switch To Update
									Histogram_Edit_Current_State = 0;

									Edit_Histogram_Button.Text = "Start Edit Histogram";

									// Enable Other Buttons
									Add_Histogram_Button.Enabled = true;
									Remove_Histogram_Button.Enabled = true;

									// Enable Grid
									Histogram_Grid.Enabled = true;

									// Disable Settings
									Histogram_Settings_GroupBox.Enabled = false;

									// Enable Send
									if(Device_Connection_Status == 1)
									{
										Send_Histograms_Button.Enabled = true;
										Load_Histograms_Button.Enabled = true;
									}

									// Update
									Update_Histograms_On_GUI();
									// Calling the grid click handler with null arguments reloads
									// the settings box from the selected row after the list is
									// redrawn.
									On_Histogram_Grid_Click(null , null);
								}
								else{

									MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List" , "IDATA Plus Monitor Error" , MessageBoxButtons.OK , MessageBoxIcon.Hand);
								}
							}
							else
							{
								// Cancel leaves the list unchanged and restores the selected
								// histogram's stored values in the settings box.
								if(MessageBox.Show("Histogram Size Is Too Large Can't Save The Histogram" , "IDATA Plus Monitor" , MessageBoxButtons.RetryCancel , MessageBoxIcon.Hand) == DialogResult.Cancel)
								{
									// Switch To Update
									Histogram_Edit_Current_State = 0;

									Edit_Histogram_Button.Text = "Start Edit Histogram";
							
									// Enable Other Buttons
									Add_Histogram_Button.Enabled = true;
									Remove_Histogram_Button.Enabled = true;

									// Enable Grid
									Histogram_Grid.Enabled = true;

									// Disable Settings
									Histogram_Settings_GroupBox.Enabled = false;

									// Enable Send
									if(Device_Connection_Status == 1)
									{
										Send_Histograms_Button.Enabled = true;
										Load_Histograms_Button.Enabled = true;
									}

									// Set User Histogram GUI Settings
									On_Histogram_Grid_Click(null , null);
								}
							}
						}
						else{

							MessageBox.Show("Have Error In Histogram Data Can't Add To Histograms List" , "IDATA Plus Monitor Error" , MessageBoxButtons.OK , MessageBoxIcon.Hand);
						}
					}
				}
			}
		}

		#endregion

		#endregion
    }
}
