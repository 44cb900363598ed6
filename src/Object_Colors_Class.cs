/*
 * Two small holders keep a control's colors so they can be put back later: one holds a back and
 * fore color, the other adds the selection back and fore colors of a grid row. Each class can be
 * filled at construction or later through Set_Values, which overwrites every field at once.
 * Because System.Drawing.Color is a value type, the stored colors stay as they were when captured
 * even after the control's own colors change.
 */
using System;

namespace IDATA_Plus_Monitor
	{
	/**************************************************************************************************************************/
	/// <summary>
	/// This class is used for holding regular controls colors so we can restore them after object color change.
	/// </summary> 
	public class Regular_Object_Colors
		{

		public System.Drawing.Color Back_Color;
		public System.Drawing.Color Fore_Color;

	/**************************************************************************************************************************/
	/// <summary>
	/// Regular Object Colors c'tor
	/// </summary> 
	public Regular_Object_Colors()
			{
			// With no arguments both colors start as Transparent, so an instance that was never
			// filled holds Transparent for both.
			Back_Color = System.Drawing.Color.Transparent;
			Fore_Color = System.Drawing.Color.Transparent;
			}

	/**************************************************************************************************************************/
	/// <summary>
	/// Regular Object Colors c'tor
	/// </summary> 
	public Regular_Object_Colors(System.Drawing.Color _Back_Color, System.Drawing.Color _Fore_Color)
			{
			Back_Color = _Back_Color;
			Fore_Color = _Fore_Color;
			}

	/**************************************************************************************************************************/
	/// <summary>
	/// Fast set function
	/// </summary> 
	public void Set_Values(System.Drawing.Color _Back_Color, System.Drawing.Color _Fore_Color)
			{
			// Replaces both colors in place, so one instance can capture a control's colors again
			// before the next change.
			Back_Color = _Back_Color;
			Fore_Color = _Fore_Color;
			}
		}

	/**************************************************************************************************************************/
	public class Grid_Row_Object_Colors
		{
		public System.Drawing.Color Back_Color;
		public System.Drawing.Color Fore_Color;
		public System.Drawing.Color Selection_Back_Color;
		public System.Drawing.Color Selection_Fore_Color;

	/**************************************************************************************************************************/
		public Grid_Row_Object_Colors()
			{
			// Every color, including the selection pair, starts as Transparent until the
			// four-argument constructor or Set_Values supplies values.
			Back_Color = System.Drawing.Color.Transparent;
			Fore_Color = System.Drawing.Color.Transparent;
			Selection_Back_Color = System.Drawing.Color.Transparent;
			Selection_Fore_Color = System.Drawing.Color.Transparent;
			}

	/**************************************************************************************************************************/
		public Grid_Row_Object_Colors(System.Drawing.Color _Back_Color, System.Drawing.Color _Fore_Color, System.Drawing.Color _Selection_Back_Color, System.Drawing.Color _Selection_Fore_Color)
			{
			Back_Color = _Back_Color;
			Fore_Color = _Fore_Color;
			Selection_Back_Color = _Selection_Back_Color;
			Selection_Fore_Color = _Selection_Fore_Color;
			}

	/**************************************************************************************************************************/
		public void Set_Values(System.Drawing.Color _Back_Color, System.Drawing.Color _Fore_Color, System.Drawing.Color _Selection_Back_Color, System.Drawing.Color _Selection_Fore_Color)
			{
			// All four fields are overwritten together; to change only the selection colors, pass
			// the current Back_Color and Fore_Color back in.
			Back_Color = _Back_Color;
			Fore_Color = _Fore_Color;
			Selection_Back_Color = _Selection_Back_Color;
			Selection_Fore_Color = _Selection_Fore_Color;
			}
		}
	}
