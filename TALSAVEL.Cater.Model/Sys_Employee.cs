/*
 * Declares six plain data holders in which each class has a public parameterless constructor and
 * one public get/set property per private field, with no logic, validation or events. No class
 * refers to another by type. The only overlap is fields with matching names and types, such as the
 * long Sys_Dept_id in Sys_Employee and FoodKind. Four classes share StationID, IsRevoked, Sort and
 * Brief members. A new instance starts with every string null and every numeric field zero until
 * callers assign them.
 */
namespace TALSAVEL.Cater.Model
{
	/// <summary>
	/// Holds one employee row; its fifteen fields are exposed one-to-one through the properties
	/// below.
	/// </summary>
	public class Sys_Employee
	{
		private string _Sys_Employee_id;
		private string _EmpNo;
		private string _EmpName;
		private string _EmpPwd;
		private long _Sys_Dept_id;
		/// <summary>
		/// A single string rather than a collection; nothing here splits or checks it, so any list
		/// format is fixed by the code that writes and reads it.
		/// </summary>
		private string _RoleIds;
		/// <summary>
		/// These four limits are plain ints whose setters accept any value, negatives included; no
		/// range is enforced in this class.
		/// </summary>
		private int _DiscAllPercent;
		private int _MaxOddment;
		private int _MaxDiscAmt;
		private int _MaxFreeAmt;
		private string _Telephone;
		private string _StationID;
		/// <summary>
		/// Stored as an int rather than a bool, so values other than 0 and 1 are kept exactly as
		/// assigned.
		/// </summary>
		private int _IsRevoked;
		private int _Sort;
		private string _Brief;
			
		/// <summary>
		/// The empty body leaves every field at its default, so callers must set ids and names
		/// themselves.
		/// </summary>
		public Sys_Employee()
		{
		}
		
		public string Sys_Employee_id
		{
			get {return _Sys_Employee_id;}
			set {_Sys_Employee_id = value;}
		}
		public string EmpNo
		{
			get {return _EmpNo;}
			set {_EmpNo = value;}
		}
		public string EmpName
		{
			get {return _EmpName;}
			set {_EmpName = value;}
		}
		public string EmpPwd
		{
			get {return _EmpPwd;}
			set {_EmpPwd = value;}
		}
		public long Sys_Dept_id
		{
			get {return _Sys_Dept_id;}
			set {_Sys_Dept_id = value;}
		}
		public string RoleIds
		{
			get {return _RoleIds;}
			set {_RoleIds = value;}
		}
		public int DiscAllPercent
		{
			get {return _DiscAllPercent;}
			set {_DiscAllPercent = value;}
		}
		public int MaxOddment
		{
			get {return _MaxOddment;}
			set {_MaxOddment = value;}
		}
		public int MaxDiscAmt
		{
			get {return _MaxDiscAmt;}
			set {_MaxDiscAmt = value;}
		}
		public int MaxFreeAmt
		{
			get {return _MaxFreeAmt;}
			set {_MaxFreeAmt = value;}
		}
		public string Telephone
		{
			get {return _Telephone;}
			set {_Telephone = value;}
		}
		public string StationID
		{
			get {return _StationID;}
			set {_StationID = value;}
		}
		public int IsRevoked
		{
			get {return _IsRevoked;}
			set {_IsRevoked = value;}
		}
		public int Sort
		{
			get {return _Sort;}
			set {_Sort = value;}
		}
		public string Brief
		{
			get {return _Brief;}
			set {_Brief = value;}
		}
    }
    
	/// <summary>
	/// Carries four fields with no methods beyond accessors.
	/// </summary>
	public class SerialList
	{
		private string _SerialList_id;
		/// <summary>
		/// Starts at zero; nothing in this class increments it, so any change comes from the
		/// caller's setter call.
		/// </summary>
		private int _SQ;
		private int _IsUploadData;
		/// <summary>
		/// Like RoleIds, one unparsed string whose separator convention lives outside this class.
		/// </summary>
		private string _DeleteIDs;
			
		public SerialList()
		{
		}
		
		public string SerialList_id
		{
			get {return _SerialList_id;}
			set {_SerialList_id = value;}
		}
		public int SQ
		{
			get {return _SQ;}
			set {_SQ = value;}
		}
		public int IsUploadData
		{
			get {return _IsUploadData;}
			set {_IsUploadData = value;}
		}
		public string DeleteIDs
		{
			get {return _DeleteIDs;}
			set {_DeleteIDs = value;}
		}
    }
    
	/// <summary>
	/// Mirrors the Sys_Employee layout for a kind record, including a long Sys_Dept_id of the same
	/// type.
	/// </summary>
	public class FoodKind
	{
		private string _FoodKind_id;
		private string _KindNo;
		private string _KindName;
		private string _KindCode;
		private long _Sys_Dept_id;
		/// <summary>
		/// Int flags with no range check; both default to 0 on a new instance.
		/// </summary>
		private int _CanChgQty;
		private int _CanChgAmt;
		/// <summary>
		/// One string holding possibly several ids, kept exactly as set.
		/// </summary>
		private string _PrintIDs;
		private string _StationID;
		private int _IsRevoked;
		private int _Sort;
		private string _Brief;
			
		public FoodKind()
		{
		}
		
		public string FoodKind_id
		{
			get {return _FoodKind_id;}
			set {_FoodKind_id = value;}
		}
		public string KindNo
		{
			get {return _KindNo;}
			set {_KindNo = value;}
		}
		public string KindName
		{
			get {return _KindName;}
			set {_KindName = value;}
		}
		public string KindCode
		{
			get {return _KindCode;}
			set {_KindCode = value;}
		}
		public long Sys_Dept_id
		{
			get {return _Sys_Dept_id;}
			set {_Sys_Dept_id = value;}
		}
		public int CanChgQty
		{
			get {return _CanChgQty;}
			set {_CanChgQty = value;}
		}
		public int CanChgAmt
		{
			get {return _CanChgAmt;}
			set {_CanChgAmt = value;}
		}
		public string PrintIDs
		{
			get {return _PrintIDs;}
			set {_PrintIDs = value;}
		}
		public string StationID
		{
			get {return _StationID;}
			set {_StationID = value;}
		}
		public int IsRevoked
		{
			get {return _IsRevoked;}
			set {_IsRevoked = value;}
		}
		public int Sort
		{
			get {return _Sort;}
			set {_Sort = value;}
		}
		public string Brief
		{
			get {return _Brief;}
			set {_Brief = value;}
		}
    }
    
	/// <summary>
	/// The smallest of the shared-tail classes: its three own fields plus StationID, IsRevoked,
	/// Sort and Brief.
	/// </summary>
	public class BillCause
	{
		private string _BillCause_id;
		private string _CauseNo;
		private string _CauseName;
		private string _StationID;
		private int _IsRevoked;
		private int _Sort;
		private string _Brief;
			
		public BillCause()
		{
		}
		
		public string BillCause_id
		{
			get {return _BillCause_id;}
			set {_BillCause_id = value;}
		}
		public string CauseNo
		{
			get {return _CauseNo;}
			set {_CauseNo = value;}
		}
		public string CauseName
		{
			get {return _CauseName;}
			set {_CauseName = value;}
		}
		public string StationID
		{
			get {return _StationID;}
			set {_StationID = value;}
		}
		public int IsRevoked
		{
			get {return _IsRevoked;}
			set {_IsRevoked = value;}
		}
		public int Sort
		{
			get {return _Sort;}
			set {_Sort = value;}
		}
		public string Brief
		{
			get {return _Brief;}
			set {_Brief = value;}
		}
    }
    
	/// <summary>
	/// Unlike the other classes, its id is a long rather than a string, and it has none of the
	/// shared StationID, IsRevoked, Sort and Brief members.
	/// </summary>
	public class Sys_Menu
	{
		private long _Sys_Menu_id;
		private string _Mname;
		private string _Mpic;
		private string _MShortcut;
		private string _Murl;
		private string _Mtarget;
		private int _Msort;
		/// <summary>
		/// An int, not a bool, so the class itself does not limit it to two values.
		/// </summary>
		private int _Misleaf;
		/// <summary>
		/// Has the same long type as Sys_Menu_id and defaults to 0 on a new instance.
		/// </summary>
		private long _Mparent;
			
		public Sys_Menu()
		{
		}
		
		public long Sys_Menu_id
		{
			get {return _Sys_Menu_id;}
			set {_Sys_Menu_id = value;}
		}
		public string Mname
		{
			get {return _Mname;}
			set {_Mname = value;}
		}
		public string Mpic
		{
			get {return _Mpic;}
			set {_Mpic = value;}
		}
		public string MShortcut
		{
			get {return _MShortcut;}
			set {_MShortcut = value;}
		}
		public string Murl
		{
			get {return _Murl;}
			set {_Murl = value;}
		}
		public string Mtarget
		{
			get {return _Mtarget;}
			set {_Mtarget = value;}
		}
		public int Msort
		{
			get {return _Msort;}
			set {_Msort = value;}
		}
		public int Misleaf
		{
			get {return _Misleaf;}
			set {_Misleaf = value;}
		}
		public long Mparent
		{
			get {return _Mparent;}
			set {_Mparent = value;}
		}
    }
    
	/// <summary>
	/// Holds eleven fields, all but IsRevoked and Sort typed as strings.
	/// </summary>
	public class FoodFeel
	{
		private string _FoodFeel_id;
		private string _FeelNO;
		private string _FeelName;
		private string _FeelCode;
		private string _FoodFeelGroup_id;
		/// <summary>
		/// Both calculation fields are strings; nothing here parses CalcAmt, so a non-numeric value
		/// is stored unchanged and any conversion happens in calling code.
		/// </summary>
		private string _CalcType;
		private string _CalcAmt;
		private string _StationID;
		private int _IsRevoked;
		private int _Sort;
		private string _Brief;
			
		public FoodFeel()
		{
		}
		
		public string FoodFeel_id
		{
			get {return _FoodFeel_id;}
			set {_FoodFeel_id = value;}
		}
		public string FeelNO
		{
			get {return _FeelNO;}
			set {_FeelNO = value;}
		}
		public string FeelName
		{
			get {return _FeelName;}
			set {_FeelName = value;}
		}
		public string FeelCode
		{
			get {return _FeelCode;}
			set {_FeelCode = value;}
		}
		public string FoodFeelGroup_id
		{
			get {return _FoodFeelGroup_id;}
			set {_FoodFeelGroup_id = value;}
		}
		public string CalcType
		{
			get {return _CalcType;}
			set {_CalcType = value;}
		}
		public string CalcAmt
		{
			get {return _CalcAmt;}
			set {_CalcAmt = value;}
		}
		public string StationID
		{
			get {return _StationID;}
			set {_StationID = value;}
		}
		public int IsRevoked
		{
			get {return _IsRevoked;}
			set {_IsRevoked = value;}
		}
		public int Sort
		{
			get {return _Sort;}
			set {_Sort = value;}
		}
		public string Brief
		{
			get {return _Brief;}
			set {_Brief = value;}
		}
    }
    
}
