/*
 * Sets up a logging manager: it records the current user name, computer name, executable file name
 * and process id, owns a root log session, and links sessions to a TLMDWMCopyDataTransport
 * collector. The constructor creates and initializes the collector and gives the root session a
 * link from it before starting it. AddSession gives each later session its own link from the same
 * collector. Dispose frees the root session and finalizes the collector once. The remaining
 * members pass Delphi-style persistence and class-reference calls on to TPersistentHelper and
 * TObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    public partial class TLMDLogManager
    : MarshalByRefObject
    , IDisposable
    , IPersistent
    {
        /// <summary>
        /// The four identity properties are read-only here, and the shown code sets their fields
        /// only in the constructor.
        /// </summary>
        protected internal string UserName
        {
            get { return FUserName; }
        }
        protected internal string ComputerName
        {
            get { return FComputerName; }
        }
        protected internal string AppName
        {
            get { return FAppName; }
        }
        protected internal uint ProcessId
        {
            get { return FProcessId; }
        }
        public TLMDLogManager()
        {
            // The persistence helper setup runs before any field below is filled.
            TPersistentHelper.Create(this);
            FUserName     = ZALNETORSysIn.LMDSIUserName();
            FComputerName = ZALNETORSysIn.LMDSIComputerName();
            // ParamStr(0) is the path of the running executable, and ExtractFileName keeps only
            // its last part. For example, "C:\Apps\Tool.exe" becomes "Tool.exe".
            FAppName      = Borland.Vcl.SysUtils.Unit.ExtractFileName(Borland.Delphi.System.Unit.ParamStr(0));
            FProcessId    = Windows.GetCurrentProcessId();
            FRootSession = new TLMDLogSession();
            // The root session gets its back-reference to this manager the same way AddSession
            // sets it for other sessions.
            FRootSession.FLogManager = this;
            FCollector = new TLMDWMCopyDataTransport();
            // The collector is initialized, then gives the root session its link, and only then
            // starts. So the root session already holds its link when the collector begins
            // running.
            FCollector.Initialize();
            RootSession.FSenderLink = FCollector.GetLink();
            FCollector.Start();
        }
        static TLMDLogManager()
        {
            // Running the ZALNETORLogMessage class constructor here makes its static setup happen
            // before any manager instance exists.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORLogMessage).TypeHandle);
        }
        public virtual void Dispose()
        {
            // Disposed_ makes every call after the first do nothing. The root session is freed
            // before the collector is finalized.
            if (!Disposed_)
            {
                FRootSession.Free();
                FCollector.Finalize();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// The returned session points back to this manager and, like the root session, gets a
        /// sender link from the transport.
        /// </summary>
        public TLMDLogSession AddSession(string AName)
        {
            TLMDLogSession result =
              new TLMDLogSession();
            result.FLogManager = this;
            // Each call asks the collector for a new link. This method does not keep the new
            // session, so the caller holds it.
            result.FSenderLink = FCollector.GetLink();
            return result;
        }
        [Browsable(false)]
        public TLMDLogSession RootSession
        {
            get { return FRootSession; }
        }
        protected internal virtual void AssignTo(MarshalByRefObject Dest)
        {
            TPersistentHelper.AssignTo(this, Dest);
        }

        /// <summary>
        /// Each explicit IPersistent member calls the matching virtual method. Overrides in
        /// subclasses are therefore reached through the interface as well.
        /// </summary>
        void IPersistent.
        AssignTo(MarshalByRefObject Dest)
        {
            this.AssignTo(Dest);
        }
        protected internal virtual void DefineProperties(TFiler Filer)
        {
            TPersistentHelper.DefineProperties(this, Filer);
        }

        void IPersistent.
        DefineProperties(TFiler Filer)
        {
            this.DefineProperties(Filer);
        }
        protected internal virtual MarshalByRefObject GetOwner()
        {
            return TPersistentHelper.GetOwner(this);
        }

        MarshalByRefObject IPersistent.
        GetOwner()
        {
            return this.GetOwner();
        }
        public virtual void Assign(MarshalByRefObject Source)
        {
            TPersistentHelper.Assign(this, Source);
        }
        public virtual string GetNamePath()
        {
            return TPersistentHelper.GetNamePath(this);
        }
        public virtual IDesignerNotify GetRootDesigner()
        {
            return TPersistentHelper.GetRootDesigner(this);
        }
        public void Free()
        {
            TObjectHelper.Free(this);
        }
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        [CLSCompliant(false)]
        public class LogManagerClassRef : ClassReference
        {
            public LogManagerClassRef()
            {
                // The reference records TLMDLogManager's type handle. CreateInstance builds a
                // manager through the parameterless constructor, which runs the whole collector
                // setup.
                FInstanceTypeHandle = typeof(TLMDLogManager).TypeHandle;
            }
            public virtual object CreateInstance()
            {
                object Result = new TLMDLogManager();
                return Result;
            }
            static LogManagerClassRef og;
            static LogManagerClassRef()
            {
                // A single shared reference is built when this class is first used. The static
                // constructor of TLMDLogManager then runs, which in turn runs the
                // ZALNETORLogMessage setup.
                og = new LogManagerClassRef()
                ;
                RuntimeHelpers.RunClassConstructor(typeof(TLMDLogManager).TypeHandle);
            }
        }
        /// <summary>
        /// These static class-level members cast Self to ClassReference and pass it to
        /// TObjectHelper.
        /// </summary>
        public static string ClassName(LogManagerClassRef Self)
        {
            return TObjectHelper.ClassName((ClassReference)Self);
        }
        public static bool ClassNameIs(LogManagerClassRef Self, string Name)
        {
            return TObjectHelper.ClassNameIs((ClassReference)Self, Name);
        }
        public static ClassReference ClassParent(LogManagerClassRef Self)
        {
            return TObjectHelper.ClassParent((ClassReference)Self);
        }
        public static Type ClassInfo(LogManagerClassRef Self)
        {
            return TObjectHelper.ClassInfo((ClassReference)Self);
        }
        public static bool InheritsFrom(LogManagerClassRef Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom((ClassReference)Self, AClass);
        }
        public static MemberInfo MethodAddress(LogManagerClassRef Self, string AName)
        {
            return TObjectHelper.MethodAddress((ClassReference)Self, AName);
        }
        public static string MethodName(LogManagerClassRef Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName((ClassReference)Self, ACode);
        }
        /// <summary>
        /// FieldAddress and Dispatch pass this instance to TObjectHelper.
        /// </summary>
        public object FieldAddress(string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref Object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
}
