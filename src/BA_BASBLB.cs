using System;
namespace Medical.Resident.Diagnoses
{
	/// <summary>
	/// 实体类 BA_BASBLB(病案室病理诊断)
	/// </summary>
	[Serializable]
	public class BA_BASBLB
	{
		public BA_BASBLB()
		{}
		#region Model
		/// <summary>
		/// DiagnosisAliasMaintainHandler's reflective Insert/Update write every property that is
		/// not null, so ID0000 is nullable: an update by ID0000 leaves it out. LSH000 is always set.
		/// ZT0000 left null on insert takes the column default '0' (valid).
		/// </summary>
		private decimal? _id0000;
		private decimal _lsh000;
		private string _zyh000;
		private string _blzdbm;
		private string _blzd00;
		private string _zlbm00;
		private string _zlmc00;
		private string _blh000;
		private string _zdlx00;
		private string _czrlx0;
		private string _sfzzd0;
		private string _zt0000;
		private string _cjrq00;
		private string _cjsj00;
		private string _xgrq00;
		private string _xgsj00;
		/// <summary>
		/// ID0000
		/// </summary>
		public decimal? ID0000
		{
			set{ _id0000=value;}
			get{return _id0000;}
		}
		/// <summary>
		/// LSH000
		/// </summary>
		public decimal LSH000
		{
			set{ _lsh000=value;}
			get{return _lsh000;}
		}
		/// <summary>
		/// ZYH000
		/// </summary>
		public string ZYH000
		{
			set{ _zyh000=value;}
			get{return _zyh000;}
		}
		/// <summary>
		/// BLZDBM
		/// </summary>
		public string BLZDBM
		{
			set{ _blzdbm=value;}
			get{return _blzdbm;}
		}
		/// <summary>
		/// BLZD00
		/// </summary>
		public string BLZD00
		{
			set{ _blzd00=value;}
			get{return _blzd00;}
		}
		/// <summary>
		/// ZLBM00
		/// </summary>
		public string ZLBM00
		{
			set{ _zlbm00=value;}
			get{return _zlbm00;}
		}
		/// <summary>
		/// ZLMC00
		/// </summary>
		public string ZLMC00
		{
			set{ _zlmc00=value;}
			get{return _zlmc00;}
		}
		/// <summary>
		/// BLH000
		/// </summary>
		public string BLH000
		{
			set{ _blh000=value;}
			get{return _blh000;}
		}
		/// <summary>
		/// ZDLX00
		/// </summary>
		public string ZDLX00
		{
			set{ _zdlx00=value;}
			get{return _zdlx00;}
		}
		/// <summary>
		/// CZRLX0
		/// </summary>
		public string CZRLX0
		{
			set{ _czrlx0=value;}
			get{return _czrlx0;}
		}
		/// <summary>
		/// SFZZD0
		/// </summary>
		public string SFZZD0
		{
			set{ _sfzzd0=value;}
			get{return _sfzzd0;}
		}
		/// <summary>
		/// ZT0000
		/// </summary>
		public string ZT0000
		{
			set{ _zt0000=value;}
			get{return _zt0000;}
		}
		/// <summary>
		/// CJRQ00
		/// </summary>
		public string CJRQ00
		{
			set{ _cjrq00=value;}
			get{return _cjrq00;}
		}
		/// <summary>
		/// CJSJ00
		/// </summary>
		public string CJSJ00
		{
			set{ _cjsj00=value;}
			get{return _cjsj00;}
		}
		/// <summary>
		/// XGRQ00
		/// </summary>
		public string XGRQ00
		{
			set{ _xgrq00=value;}
			get{return _xgrq00;}
		}
		/// <summary>
		/// XGSJ00
		/// </summary>
		public string XGSJ00
		{
			set{ _xgsj00=value;}
			get{return _xgsj00;}
		}
		#endregion Model

	}
}
