/*
 * Keeps a list of parameter IDs marked as special, read from an INI file next to the running
 * program, and answers whether a given parameter is special. Init must run first: it rebuilds the
 * list from the first section whose name contains SPECIAL_PARAMETERS, taking its comma-separated
 * PARAMETERS_IDS value. Is_Parameter_Is_Special then checks the parameter's own flag before the
 * list. The two kernel32 profile functions do the INI reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace IDATA_Plus_Monitor
	{
	/**************************************************************************************************************************/
	public static class Specail_Parameters_Manager
		{
		/// <summary>
		/// Null until Init runs; Is_Parameter_Is_Special treats a null or empty list as having no
		/// listed IDs.
		/// </summary>
		private static List<int> Specail_Parameters_List;

	/********************************
	* Import functions
	********************************/
		[DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
		[DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")]
		private static extern int GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName);

	
	/**************************************************************************************************************************/
		public static void Init()
			{
			Specail_Parameters_List = new List<int>();
			string InFile = Get_Specail_Parameters_File_Name_And_Location();
			if (File.Exists(InFile))
				{
				List<string> Ret_List = Get_Sections_Names(InFile);
				if(Ret_List != null)
					{
					for (int i = 0; i < Ret_List.Count; i++)
						{
						try
							{
							if (Ret_List[i].Contains("SPECIAL_PARAMETERS"))
								{
								string Buff = Get_Parameter_As_String(Ret_List[i], "PARAMETERS_IDS", "", InFile);
								if (!(Buff == null || Buff == "" || Buff.Length <= 0))
									{
									try
										{
										// Tokens are parsed in order, and a token that is not an
										// integer throws into the catch below, so IDs before it
										// are kept and the rest are dropped; for " 10, 20,x,30"
										// the list gets 10 and 20. Zero IDs are skipped.
										string[] temp = Buff.Trim().Split(',');
										if (!(temp == null || temp.Length == 0))
											{
											for (int j = 0; j < temp.Length; j++)
												{
												int Val = Convert.ToInt32(temp[j]);
												if (Val != 0)
													Specail_Parameters_List.Add(Val);
												}
											}
										}
									catch { };
									}
								// Only the first matching section is read, even if its
								// PARAMETERS_IDS key is missing or empty.
								break;
								}
							}
						catch { };
						}
					}
				}
			}

	/**************************************************************************************************************************/
		public static bool Is_Parameter_Is_Special(Global_Settings_GUI_Parameter Parameter_Details)
			{
			if (Parameter_Details != null)
				{
				// The parameter's own flag wins; the ID list is only searched when that flag is
				// false.
				if (Parameter_Details.Parameter_Is_Special == true)
					return true;
				else
					{
					if (Specail_Parameters_List != null && Specail_Parameters_List.Count > 0)
						{
						for (int i = 0; i < Specail_Parameters_List.Count; i++)
							{
							if (Specail_Parameters_List[i] == Parameter_Details.Parameter_ID)
								return true;
							}
						}
					}
				}
			return false;
			}

	/**************************************************************************************************************************/
	/// <summary>
	/// Get file string value
	/// </summary> 
		private static string Get_Parameter_As_String(string Section, string Key, string Default, string Path)
			{
			int MAX_SIZE = 10000; string Ret = Default;
			StringBuilder Temp = new StringBuilder(MAX_SIZE);
			// A zero return means nothing was copied, and Ret then keeps Default.
			if (GetPrivateProfileString(Section, Key, Default, Temp, MAX_SIZE, Path) != 0)
				Ret = Temp.ToString();
			return Ret;
			}

	/**************************************************************************************************************************/
	/// <summary>
	/// Get all sections names in ini file.
	/// </summary> 
		private static List<string> Get_Sections_Names(string Path)
			{
			int MAX_SIZE = 100000; List<string> Ret_String_List = new List<string>();
			byte[] Value_In_Bytes = new byte[MAX_SIZE];
			int Max_Sections_Length = GetPrivateProfileSectionNames(Value_In_Bytes, MAX_SIZE, Path);
			// The returned count covers the names and the null after the last one, so Split yields
			// a trailing empty element that the loop skips; "A\0B\0" gives A and B, and a file
			// with no sections gives none.
			string[] Return_Values_As_String_Array = (System.Text.Encoding.Default.GetString(Value_In_Bytes, 0, Max_Sections_Length)).Split('\0');
			for (int i = 0; i < Return_Values_As_String_Array.Length - 1; i++)
				Ret_String_List.Add(Return_Values_As_String_Array[i]);
			return Ret_String_List;
			}

	/**************************************************************************************************************************/
	/// <summary> Get the special parameters ini file full path </summary> 
		public static string Get_Specail_Parameters_File_Name_And_Location()
			{
			return "" + System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + "\\" + "Specail_Parameters.ini";
			}
		}
	}
