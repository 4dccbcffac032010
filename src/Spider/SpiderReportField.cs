/*
 * Models one field of a report as a type, a name and a content string. Built-in types get their
 * name from a shared ReportFieldTypeList, created lazily. User-defined fields keep whatever name
 * the caller passes. For built-in types, a macro token can be produced from the type name.
 */
using System;

namespace Common.Spider
{
	public class ReportFieldTypeList : EnumString<ReportFieldType>
	{
		public ReportFieldTypeList()
		{
			init(arrValue.Length, arrValue, arrString);
		}
        /// <summary>
        /// Pairs four built-in field types with the labels in arrString by index. UserDefine is not
        /// in this array, and GetDefaultName never looks it up.
        /// </summary>
        private static readonly ReportFieldType[] arrValue ={
															  ReportFieldType.UUTName ,
															  ReportFieldType.SerialNumber,
															  ReportFieldType.ControlRMS,
															  ReportFieldType.ElapsedTime
														  };
        public static readonly string[] arrString = {
													   "UUT",
													   "Serial #",
													   "Control RMS",
													   "Elapsed Time"
												   };
	}


	[Serializable]
	public class SpiderReportField
	{
		private ReportFieldType type ;
		private string name;
		private string content;
        [NonSerialized]
		private static ReportFieldTypeList defaultNamelist = null;
		public ReportFieldType FieldType
		{
			get
			{
				return type;
			}
			set             
			{
				type = value;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
			set      
			{
				name = value;
			}
		}
		public string Content
		{
			get
			{
				return content;
			}
			set      
			{
				content = value;
			}
		}
		public static ReportFieldTypeList DefaultNameList
		{
			get
			{
				if (defaultNamelist == null)
				{
					defaultNamelist = new ReportFieldTypeList();
				}
				return defaultNamelist ;
			}
		}
		/// <summary>
		/// Derives the name from the type. For example, ControlRMS gets "Control RMS" from
		/// DefaultNameList, while UserDefine gets an empty name. Content starts empty.
		/// </summary>
		public SpiderReportField(ReportFieldType type)
		{
			this.type = type;
			name = GetDefaultName();
			content = string.Empty ;
		}
		/// <summary>
		/// Always marks the field as UserDefine, so GetDefaultName and GetDefaultMacroName return
		/// empty strings for it.
		/// </summary>
		public SpiderReportField(string name, string value)
		{
			type = ReportFieldType.UserDefine ;
			this.name = name;
			content = value;
		}
		public string GetDefaultName()
		{
			if (type != ReportFieldType.UserDefine)
			{
				return SpiderReportField.DefaultNameList.Find(type);
			}
			else
			{
				return string.Empty;
			}
		}     
		public string GetDefaultMacroName()
		{
			if (type != ReportFieldType.UserDefine)
			{
				// Builds the token from the enum value's ToString text. ElapsedTime, for example,
				// yields "$(ElapsedTime)".
				return string.Format("$({0})", this.type);
			}
			else
			{
				return string.Empty;
			}
		}
	}
}
