/*
 * Builds process-wide logging state when the class loads and tears it down at unit finalization.
 * The static constructor fills the two marker fields, starts its dependencies and registers
 * Finalization. It then calls InitLogMessage, which runs InitializeLevels to create the log
 * manager, take its root session and build eight level objects. Finalization runs FinalizeLevels,
 * which frees the levels and the manager and leaves every field it touches null.
 */
using System;
using System.Diagnostics;
namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// ZALNETOR logging functionality implementation unit.
	/// </summary>
	public sealed partial class ZALNETORLogMessage
	{
		#region fields generation

		/// <summary>
		/// Message Header which marks a message as ZALNETORLog  (used internaly)
		/// </summary>
		public static byte[] CHeaderMarker;

		/// <summary>
		/// Marks a block with ZALNETORLog (used internaly)
		/// </summary>
		public static System.Int32 ZALNETORLogMarker;

		/// <summary>
		/// LogLevel for tracing messages
		/// </summary>
		public static TLMDLogLevel LogTrace;

		/// <summary>
		/// LogLevel for debug messages
		/// </summary>
		public static TLMDLogLevel LogDebug;

		/// <summary>
		/// LogLevel for informational messages
		/// </summary>
		public static TLMDLogLevel LogInformation;

		/// <summary>
		/// LogLevel for warning messages
		/// </summary>
		public static TLMDLogLevel LogWarning;

		/// <summary>
		/// LogLevel for error messages
		/// </summary>
		public static TLMDLogLevel LogError;

		/// <summary>
		/// LogLevel for fatal error messages
		/// </summary>
		public static TLMDLogLevel LogFatal;

		/// <summary>
		/// LogLevel for all messages
		/// </summary>
		public static TLMDLogLevel LogAll;

		/// <summary>
		/// LogLevel for turning off logging
		/// </summary>
		public static TLMDLogLevel LogOff;

		/// <summary>
		/// Reference to the RootSession logger
		/// </summary>
		public static TLMDLogSession ZALNETORLog;

		#endregion


		#region methods generation

		static ZALNETORLogMessage()
		{
			// This returns at once, because the static constructor already running is this type's
			// own.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORLogMessage).TypeHandle);
			// The byte marker and the integer marker are assigned before any dependency starts, so
			// both are already set while the dependency list below is running.
			ZALNETORLogMessage.CHeaderMarker = new byte[]{
0x4C, 0x4D, 0x44, 0x4C
						, 0x4F, 0x47};
			ZALNETORLogMessage.ZALNETORLogMarker = 1279544652;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDZLib).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDebugUnit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFiles).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObjectList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUnicode).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSysIn).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORThreads).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.IniFiles.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			// Finalization is registered before InitLogMessage, so it is in place before the
			// manager and the levels exist.
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(ZALNETORLogMessage.Finalization));
			ZALNETORLogMessage.InitLogMessage();
		}

		/// <summary>
		/// Set up ZALNETORLevels
		/// </summary>
		internal static void InitializeLevels()
		{
			// The root session comes from the manager, so ZALNETORLog is only valid while
			// ZALNETORGlobalLogger is alive.
			ZALNETORLogMessage.ZALNETORGlobalLogger = new TLMDLogManager();
			// RootSession is read only once here, and ZALNETORLog keeps that same reference until
			// FinalizeLevels sets it to null.
			ZALNETORLogMessage.ZALNETORLog = ZALNETORLogMessage.ZALNETORGlobalLogger.RootSession;

			// The weights rise with severity: Trace 100, Debug 200, Information 500, Warning 1000,
			// Error 5000, Fatal 10000. All is 0, below every named level, and Off is
			// UInt32.MaxValue (4294967295), above all of them. Any comparison by weight therefore
			// puts All lowest and Off highest.
			ZALNETORLogMessage.LogTrace = new TLMDLogLevel(100, "Trace");
			ZALNETORLogMessage.LogDebug = new TLMDLogLevel(200, "Debug");
			ZALNETORLogMessage.LogInformation = new TLMDLogLevel(500, "Information");
			ZALNETORLogMessage.LogWarning = new TLMDLogLevel(1000, "Warning");
			ZALNETORLogMessage.LogError = new TLMDLogLevel(5000, "Error");
			ZALNETORLogMessage.LogFatal = new TLMDLogLevel(10000, "Fatal");
			ZALNETORLogMessage.LogAll = new TLMDLogLevel(0, "All");
			ZALNETORLogMessage.LogOff = new TLMDLogLevel(System.UInt32.MaxValue, "Off");

			// The session allows all levels, and messages with no level given are logged as
			// Trace.
			ZALNETORLogMessage.ZALNETORLog.AllowLogLevel = ZALNETORLogMessage.LogAll;
			ZALNETORLogMessage.ZALNETORLog.DefaultLogLevel = ZALNETORLogMessage.LogTrace;
		}

		/// <summary>
		/// Undo InitializeLevels
		/// </summary>
		internal static void FinalizeLevels()
		{
			// FreeAndNil takes an object by ref, so each typed field is copied into an object
			// local, passed in, and written back with an as-cast. The local is nil after the call,
			// so the cast yields null and the field is cleared.
			object traceLevel = ZALNETORLogMessage.LogTrace;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref traceLevel);
			ZALNETORLogMessage.LogTrace = traceLevel as TLMDLogLevel;
			object debugLevel = ZALNETORLogMessage.LogDebug;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref debugLevel);
			ZALNETORLogMessage.LogDebug = debugLevel as TLMDLogLevel;
			object informationLevel = ZALNETORLogMessage.LogInformation;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref informationLevel);
			ZALNETORLogMessage.LogInformation = informationLevel as TLMDLogLevel;
			object warningLevel = ZALNETORLogMessage.LogWarning;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref warningLevel);
			ZALNETORLogMessage.LogWarning = warningLevel as TLMDLogLevel;
			object errorLevel = ZALNETORLogMessage.LogError;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref errorLevel);
			ZALNETORLogMessage.LogError = errorLevel as TLMDLogLevel;
			object fatalLevel = ZALNETORLogMessage.LogFatal;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref fatalLevel);
			ZALNETORLogMessage.LogFatal = fatalLevel as TLMDLogLevel;
			object allLevel = ZALNETORLogMessage.LogAll;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref allLevel);
			ZALNETORLogMessage.LogAll = allLevel as TLMDLogLevel;
			object offLevel = ZALNETORLogMessage.LogOff;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref offLevel);
			ZALNETORLogMessage.LogOff = offLevel as TLMDLogLevel;
			// The session is only set to null, not passed to FreeAndNil, because it was taken from
			// the manager's RootSession. The manager is freed last, after all eight levels.
			ZALNETORLogMessage.ZALNETORLog = null;
			object globalLogger = ZALNETORLogMessage.ZALNETORGlobalLogger;
			Borland.Vcl.SysUtils.Unit.FreeAndNil(ref globalLogger);
			ZALNETORLogMessage.ZALNETORGlobalLogger = globalLogger as TLMDLogManager;
		}

		/// <summary>
		/// Runs at unit finalization through the handler registered in the static constructor, and
		/// undoes what InitializeLevels built.
		/// </summary>
		public static void Finalization()
		{
			//finalize loglevels
			ZALNETORLogMessage.FinalizeLevels();
		}

		/// <summary>
		/// Called from the static constructor once every dependency has started. A second call
		/// would create another manager and new level objects and would overwrite the references
		/// held in the fields.
		/// </summary>
		public static void InitLogMessage()
		{
			ZALNETORLogMessage.InitializeLevels();
		}
 

		#endregion

	}
}
