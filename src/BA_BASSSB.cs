using System;
namespace Medical.Resident.Diagnoses
{
	/// <summary>
	/// 实体类 BA_BASSSB(手术基础信息)
	/// </summary>
	[Serializable]
	public class BA_BASSSB
	{
		/// <summary>
		/// Empty constructor keeps the type creatable by serializers and mappers that fill
		/// properties one by one.
		/// </summary>
		public BA_BASSSB()
		{}
		#region Model
		/// <summary>
		/// LSH000 and SSXH00 are non-nullable decimals, so an unset record reads as zero rather
		/// than null; code that tests for a missing value must treat zero as unset.
		/// </summary>
		private decimal _lsh000;
		private decimal _ssxh00;
		private string _sslb00;
		private string _ssm000;
		private string _ssmc00;
		/// <summary>
		/// Dates and times are held as strings, so no format or range is enforced here; callers
		/// must validate and compare them as text.
		/// </summary>
		private string _ssrq00;
		private string _sssj00;
		private string _sszl00;
		/// <summary>
		/// Each code field is paired with a separate name field, and nothing here keeps the two in
		/// step; whoever sets one must set the other.
		/// </summary>
		private string _ssys00;
		private string _ssysmc;
		private string _iys000;
		private string _iysmc0;
		private string _iiys00;
		private string _iiysmc;
		private string _mzfs00;
		private string _qkyhdj;
		private string _mzys00;
		private string _mzysmc;
		private string _sqshfh;
		private string _czrq00;
		private string _czsj00;
		/// <summary>
		/// CZY000 is the only nullable number, so it alone can tell "not recorded" apart from zero.
		/// </summary>
		private decimal? _czy000;
		private string _sfmzsw;
		private string _bwmc00;
		private string _fwmc00;
		private string _bcsm00;
		private string _shpj00;
		/// <summary>
		/// LSH000
		/// </summary>
		public decimal LSH000
		{
			// Accessors store and return values unchanged, with no trimming, checking or change
			// notification.
			set{ _lsh000=value;}
			get{return _lsh000;}
		}
		/// <summary>
		/// SSXH00
		/// </summary>
		public decimal SSXH00
		{
			set{ _ssxh00=value;}
			get{return _ssxh00;}
		}
		/// <summary>
		/// SSLB00
		/// </summary>
		public string SSLB00
		{
			set{ _sslb00=value;}
			get{return _sslb00;}
		}
		/// <summary>
		/// SSM000
		/// </summary>
		public string SSM000
		{
			set{ _ssm000=value;}
			get{return _ssm000;}
		}
		/// <summary>
		/// SSMC00
		/// </summary>
		public string SSMC00
		{
			set{ _ssmc00=value;}
			get{return _ssmc00;}
		}
		/// <summary>
		/// SSRQ00
		/// </summary>
		public string SSRQ00
		{
			set{ _ssrq00=value;}
			get{return _ssrq00;}
		}
		/// <summary>
		/// SSSJ00
		/// </summary>
		public string SSSJ00
		{
			set{ _sssj00=value;}
			get{return _sssj00;}
		}
		/// <summary>
		/// SSZL00
		/// </summary>
		public string SSZL00
		{
			set{ _sszl00=value;}
			get{return _sszl00;}
		}
		/// <summary>
		/// SSYS00
		/// </summary>
		public string SSYS00
		{
			set{ _ssys00=value;}
			get{return _ssys00;}
		}
		/// <summary>
		/// SSYSMC
		/// </summary>
		public string SSYSMC
		{
			set{ _ssysmc=value;}
			get{return _ssysmc;}
		}
		/// <summary>
		/// IYS000
		/// </summary>
		public string IYS000
		{
			set{ _iys000=value;}
			get{return _iys000;}
		}
		/// <summary>
		/// IYSMC0
		/// </summary>
		public string IYSMC0
		{
			set{ _iysmc0=value;}
			get{return _iysmc0;}
		}
		/// <summary>
		/// IIYS00
		/// </summary>
		public string IIYS00
		{
			set{ _iiys00=value;}
			get{return _iiys00;}
		}
		/// <summary>
		/// IIYSMC
		/// </summary>
		public string IIYSMC
		{
			set{ _iiysmc=value;}
			get{return _iiysmc;}
		}
		/// <summary>
		/// MZFS00
		/// </summary>
		public string MZFS00
		{
			set{ _mzfs00=value;}
			get{return _mzfs00;}
		}
		/// <summary>
		/// QKYHDJ
		/// </summary>
		public string QKYHDJ
		{
			set{ _qkyhdj=value;}
			get{return _qkyhdj;}
		}
		/// <summary>
		/// MZYS00
		/// </summary>
		public string MZYS00
		{
			set{ _mzys00=value;}
			get{return _mzys00;}
		}
		/// <summary>
		/// MZYSMC
		/// </summary>
		public string MZYSMC
		{
			set{ _mzysmc=value;}
			get{return _mzysmc;}
		}
		/// <summary>
		/// SQSHFH
		/// </summary>
		public string SQSHFH
		{
			set{ _sqshfh=value;}
			get{return _sqshfh;}
		}
		/// <summary>
		/// CZRQ00
		/// </summary>
		public string CZRQ00
		{
			set{ _czrq00=value;}
			get{return _czrq00;}
		}
		/// <summary>
		/// CZSJ00
		/// </summary>
		public string CZSJ00
		{
			set{ _czsj00=value;}
			get{return _czsj00;}
		}
		/// <summary>
		/// CZY000
		/// </summary>
		public decimal? CZY000
		{
			set{ _czy000=value;}
			get{return _czy000;}
		}
		/// <summary>
		/// SFMZSW
		/// </summary>
		public string SFMZSW
		{
			set{ _sfmzsw=value;}
			get{return _sfmzsw;}
		}
		/// <summary>
		/// BWMC00
		/// </summary>
		public string BWMC00
		{
			set{ _bwmc00=value;}
			get{return _bwmc00;}
		}
		/// <summary>
		/// FWMC00
		/// </summary>
		public string FWMC00
		{
			set{ _fwmc00=value;}
			get{return _fwmc00;}
		}
		/// <summary>
		/// BCSM00
		/// </summary>
		public string BCSM00
		{
			set{ _bcsm00=value;}
			get{return _bcsm00;}
		}
		/// <summary>
		/// SHPJ00
		/// </summary>
		public string SHPJ00
		{
			set{ _shpj00=value;}
			get{return _shpj00;}
		}
		#endregion Model

	}
}
