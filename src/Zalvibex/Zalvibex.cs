/*
 * Holds the settings for one job task. A Task records its type, source, format, volume name and
 * copy options, and can carry a TaskProperties object. The subclasses of TaskProperties add either
 * drive identity and serial settings or write-protect settings for a controller. The task type is
 * fixed by the constructor and has no setter afterward.
 */
using System.Windows.Forms;
using System.Management;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32;

namespace Zalvibex
{
	#region NXCopy

	#region Task

	public class Task
	{
		private string strSource;
		private string strVolumeName;
		private bool bVerify;
		private bool bSmartCopy;
		private bool bDCToSingleDir;
		private Job.TaskType tskType;
		private FormatType ftFormat;

		public bool MakeImageFile;
		public string ImageFilePath;
		public long MaxBytesToCopy;
		public int TargetPartitionNo;
		public TaskProperties Properties;

		public Task( Job.TaskType TaskType )
		{
			// Defaults are an empty source, FAT format, no image file and partition 0. VolumeName
			// stays null and the three bool options stay false until set.
			this.tskType = TaskType;
			this.strSource = "";
			this.ftFormat = Zalvibex.FormatType.FAT;
			this.MakeImageFile = false;
			this.TargetPartitionNo = 0;

			// Only a SetDriveProperties task gets a Properties object here; other task types leave
			// Properties null until a caller assigns one.
			if ( TaskType == Job.TaskType.SetDriveProperties )
				this.Properties = new DriveProperties();

		}

		public string Source
		{
			get { return strSource; }
			set { strSource = value; }
		}
		public FormatType Format
		{
			get { return ftFormat; }
			set { ftFormat = value; }
		}
		public string VolumeName
		{
			get { return strVolumeName; }
			set { strVolumeName = value; }
		}

		public Job.TaskType TaskType
		{
			get { return tskType; }
		}

		public bool CopyVerify
		{
			get { return bVerify; }
			set { bVerify = value; }
		}
		public bool SmartCopy
		{
			get { return bSmartCopy; }
			set { bSmartCopy = value; }
		}
		public bool DCToSingleDir
		{
			get { return bDCToSingleDir; }
			set { bDCToSingleDir = value; }
		}
	}
	#endregion
	#region TaskProperties

	/// <summary>
	/// Empty base type, so Task.Properties can hold any of the subclasses below.
	/// </summary>
	public class TaskProperties
	{
		public TaskProperties( ) { }
	}



	public class DriveProperties : TaskProperties
	{
		#region Declarations
		public API.ControllerType	Controller;
						
		public string	VID;
		public string	PID;
		public string	SCSIVendor;
		public string	SCSIProduct;
		public string	USBVendor;
		public string	USBProduct;
		public string	SerialNumber;

		public int		SerialType;
		public int		SerialLength;
		public ulong	SerialStart;
		public int		SerialCount;

		public bool	UseTimeStamp;
		public string SerialSuffix;
		#endregion
		#region Constructor
		public DriveProperties ( ) : base( )
		{

		}
		#endregion
	}

	public class WriteProtectProperties : TaskProperties
	{
		#region Declarations

		public API.ControllerType Controller;
		public bool ProtectLUN0;
		public bool ProtectLUN1;
		#endregion
	}
	#endregion
	#endregion
}
