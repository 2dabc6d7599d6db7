/*
 * Turns enum values into display strings. GetLabel covers EquipmentKind and GetStatusText covers
 * BehaviorKind, each by a switch of literal returns with no table or state. An enum member added
 * later needs a matching case here, or it falls to the default.
 */
using System;

internal static class LabelText
{
	/// <summary>
	/// Several kinds share a string, so a label cannot be mapped back to one kind.
	/// </summary>
	public static string GetLabel(EquipmentKind kind)
	{
		switch (kind)
		{
		case EquipmentKind.adB:
			return "df";
		case EquipmentKind.kHd:
			return "F0";
		case EquipmentKind.GHC:
			return "F8";
		case EquipmentKind.jkb:
			return "F3";
		case EquipmentKind.a4d:
			return "F9";
		case EquipmentKind.amA:
			return "F5";
		case EquipmentKind.guC:
			return "Decimal";
		case EquipmentKind.po:
			return "F6";
		case EquipmentKind.LhC:
			return "F1";
		case EquipmentKind.i8:
			return "F4";
		case EquipmentKind.NRB:
			return "F2";
		case EquipmentKind.IYc:
			return "F";
		case EquipmentKind.MkB:
			return "C8";
		case EquipmentKind.Ttb:
			return "F7";
		case EquipmentKind.zNA:
			return "C9";
		case EquipmentKind.cMb:
			return "Font";
		case EquipmentKind.UEA:
			return "SystemColors";
		case EquipmentKind.Other:
			return "Other";
		case EquipmentKind.LBd:
			return "SimConnectDataType";
		case EquipmentKind.aSD:
			return "AllowDBNull";
		case EquipmentKind.ZFb:
			return "SimConnectPeriod";
		case EquipmentKind.BQD:
			return "AutoIncrement";
		case EquipmentKind.J9B:
			return "DataColumn";
		case EquipmentKind.fwB:
			return "ms";
		case EquipmentKind.iCc:
			return "Column";
		case EquipmentKind.ZKB:
			return "DataSet";
		case EquipmentKind.DMb:
			return "TableMapping";
		case EquipmentKind.FSD:
			return "DataTable";
		case EquipmentKind.F3:
			return "16";
		case EquipmentKind.mXb:
			return "DataContext";
		case EquipmentKind.Urb:
			return "20";
		case EquipmentKind.HaC:
			return "DataView";
		case EquipmentKind.E8C:
			return "SimConnectConstants";
		// BXD returns the same text as E8C just above.
		case EquipmentKind.BXD:
			return "SimConnectConstants";
		case EquipmentKind.gsD:
			return "28";
		case EquipmentKind.hTb:
			return "30";
		case EquipmentKind.Qzb:
			return "36";
		case EquipmentKind.rZb:
			return "SimConnectSystemEvent";
		case EquipmentKind.e0D:
			return "41";
		case EquipmentKind.mRD:
			return "1";
		case EquipmentKind.O0b:
			return "26";
		case EquipmentKind.Bob:
			return "80";
		case EquipmentKind.IcB:
			return "86";
		case EquipmentKind.DvB:
			return "AvailableAssignments";
		// M5B repeats the "36" returned for Qzb.
		case EquipmentKind.M5B:
			return "36";
		// Any EquipmentKind without a case, including values cast from out-of-range integers, gets
		// "2".
		default:
			return "2";
		}
	}

	/// <summary>
	/// Only the eleven listed BehaviorKind values get text.
	/// </summary>
	public static string GetStatusText(BehaviorKind kind)
	{
		switch (kind)
		{
		case BehaviorKind.JZD:
			return "Kp";
		case BehaviorKind.RdD:
			return "Ki";
		case BehaviorKind.ioD:
			return "Kd";
		case BehaviorKind.m1D:
			return "Kpv";
		case BehaviorKind.JbD:
			return "KpH";
		case BehaviorKind.VUD:
			return "KiV";
		case BehaviorKind.ZQB:
			return "KiH";
		case BehaviorKind.vOD:
			return "KIS";
		case BehaviorKind.SPB:
			return "KIC";
		case BehaviorKind.Ubd:
			return "KRB";
		case BehaviorKind.None:
			return "None";
		}
		// Unlisted values fall out of the switch and yield an empty string, unlike the non-empty
		// default in GetLabel.
		return string.Empty;
	}
}
