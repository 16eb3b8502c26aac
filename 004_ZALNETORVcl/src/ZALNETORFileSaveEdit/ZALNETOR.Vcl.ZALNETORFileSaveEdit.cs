/*
 * Provides a text edit whose browse button opens a save-file dialog and writes the chosen file
 * back into the edit. The dialog settings (options, title, initial folder, filter, default
 * extension) are held in plain fields and are copied into a new dialog each time DoBrowse runs.
 * DoBrowse and the Enter key both go through SetFile. SetFile splits a full path into FPath and
 * Filename, then fills Text with either the bare name or the full path depending on FilenameOnly.
 * A second class adds a bound label to the same edit.
 */
namespace ZALNETOR.Vcl.ZALNETORFileSaveEdit
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Dialogs;
    using Borland.Vcl.StdCtrls;
    using Borland.Vcl.ExtCtrls;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORBoundLabel;
    using ZALNETOR.Vcl.ZALNETORCustomFileEdit;
    using System.Reflection;
    using Borland.Vcl.Types;
    using SysUtils = Borland.Vcl.SysUtils;
    using Forms = Borland.Vcl.Forms;
    using Types = Borland.Vcl.Types;
    using Windows = Borland.Vcl.Windows;

    public partial class TLMDFileSaveEdit : TLMDCustomFileEdit
    {
        /// <summary>
        /// Dialog settings kept between browses; changing them has no visible effect until the next
        /// DoBrowse copies them into a new dialog.
        /// </summary>
        internal TOpenOptions FOptions;
        /// <summary>
        /// Folder part of the last file passed to SetFile. It is kept so that in FilenameOnly mode
        /// the folder is still known while Text shows only the name. It starts as an empty string.
        /// </summary>
        internal string FPath;
        internal string FTitle;
        internal string FInitialDir;
        internal string FFilter;
        internal string FDefaultExt;

        // methods
        protected internal override void DoBrowse()
        {
            if (!this.Focused())
                this.SetFocus();
            TSaveDialog Fd;
            // A new dialog owned by the application object is created on every browse and released
            // in the finally block, so no dialog state carries over between calls.
            Fd = new TSaveDialog((System.ComponentModel.Component)Forms.Unit.Application);
            try {
                Fd.Options = FOptions;
                Fd.Title = FTitle;
                // Example: with StartWithLastPath on and FullText C:\Docs\a.txt, the dialog opens
                // in C:\Docs\ if that folder exists. If the folder is missing or FullText is
                // empty, it falls back to the stored InitialDir.
                if (StartWithLastPath && !string.IsNullOrEmpty(FullText) && SysUtils.Unit.DirectoryExists(SysUtils.Unit.ExtractFilePath(FullText)))
                    Fd.InitialDir = SysUtils.Unit.ExtractFilePath(FullText);
                else 
                    Fd.InitialDir = FInitialDir;
                // Likewise, the suggested name comes from FullText (a.txt in that example) only
                // when StartWithLastName is on and FullText is non-empty; otherwise the stored
                // Filename is offered.
                if (StartWithLastName && !string.IsNullOrEmpty(FullText))
                    Fd.FileName = SysUtils.Unit.ExtractFileName(FullText);
                else 
                    Fd.FileName = this.Filename;
                Fd.Filter = FFilter;
                Fd.DefaultExt = FDefaultExt;
                // Runs after every setting has been copied, so a handler can still override any of
                // them on the dialog it receives.
                if (this.get_OnBeforeBrowse() != null)
                    this.get_OnBeforeBrowse()(Fd);
                // Only a confirmed dialog updates the edit and raises OnDlgChange; OnBrowse below
                // runs whether the user confirmed or cancelled.
                if (Fd.Execute())
                {
                    this.SetFile(Fd.FileName);
                    if (this.get_OnDlgChange() != null)
                        this.get_OnDlgChange()(this);
                }
                if (this.get_OnBrowse() != null)
                    this.get_OnBrowse()(Fd);
            }

            finally {
                Fd.Free();
            }
        }
        
        /// <summary>
        /// After the base handling, Enter commits the typed text as the file. Example: with
        /// FilenameOnly on, FPath C:\Docs\ and Text b.txt (no folder part), the result is SetFile
        /// of C:\Docs\b.txt. Text that already has a folder, or any text when FilenameOnly is off,
        /// is passed as typed.
        /// </summary>
        protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
        {
            base.GetCommandKey(ref KeyCode, Shift);
            if (KeyCode == Windows.Unit.VK_RETURN)
                SetFile(FilenameOnly && string.IsNullOrEmpty(SysUtils.Unit.ExtractFilePath(Text)) ? FPath + Text : Text);
        }
        
        /// <summary>
        /// The single place that updates FPath, Filename and Text together so they stay consistent;
        /// ExtractFilePath keeps the trailing separator, so FPath plus a name rebuilds a full path.
        /// </summary>
        protected internal void SetFile(string fileWithPath)
        {
            FPath = SysUtils.Unit.ExtractFilePath(fileWithPath);
            Filename = SysUtils.Unit.ExtractFileName(fileWithPath);
            if (FilenameOnly)
                Text = Filename;
            else 
                Text = fileWithPath;
        }
        
        // constructor
        public TLMDFileSaveEdit(Component aOwner)
        : base( aOwner )
        {
            // Starts with the read-only checkbox hidden in the dialog and an empty folder, so the
            // Enter-key path in GetCommandKey works before any file has been chosen.
            FOptions = TOpenOptions.@ofHideReadOnly;
            FPath = "";
            TBitmap B;
            B = new TBitmap();
            try {
                // The resource bitmap is treated as two images side by side. The right half is
                // copied over the left half and the width is then cut to half, so the button glyph
                // shows only the right-hand image.
                B.LoadFromResourceName("LMDBMPFILE", "LMDBMPCore", System.Reflection.Assembly.GetExecutingAssembly(), (System.Globalization.CultureInfo)null);
                B.Canvas.CopyRect(Types.Unit.Rect(0, 0, B.Width / 2, B.Height), B.Canvas, Types.Unit.Rect(B.Width / 2, 0, B.Width, B.Height));
                B.Width = B.Width / 2;
                CustomButtons[0].Glyph.Assign(B);
            }

            finally {
                // Freed once Assign has copied the image into the button glyph.
                B.Free();
            }
        }

        /// <summary>
        /// In FilenameOnly mode Text holds no folder, so the stored FPath is returned. Otherwise
        /// the folder is read from Text itself, which can differ from FPath if the user edited it
        /// without pressing Enter.
        /// </summary>
        public string GetFilePath()
        {
            if (FilenameOnly)
                return FPath;
            else 
                return SysUtils.Unit.ExtractFilePath(Text);
        }
        
        /// <summary>
        /// DefaultValue only tells the designer which value need not be saved; the field itself is
        /// initialised in the constructor.
        /// </summary>
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(4)]
        public new TOpenOptions Options
        {
            get
            {
                return FOptions;
            }
            
            set
            {
                FOptions = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        public new string Title
        {
            get
            {
                return FTitle;
            }
            
            set
            {
                FTitle = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        public new string InitialDir
        {
            get
            {
                return FInitialDir;
            }
            
            set
            {
                FInitialDir = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        public new string Filter
        {
            get
            {
                return FFilter;
            }
            
            set
            {
                FFilter = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        public new string Filename
        {
            get
            {
                return base.Filename;
            }
            
            set
            {
                base.Filename = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        public new bool FilenameOnly
        {
            get
            {
                return base.FilenameOnly;
            }
            
            set
            {
                base.FilenameOnly = value;
            }
            
        }
        
        [BrowsableAttribute(true)]
        public new string DefaultExt
        {
            get
            {
                return FDefaultExt;
            }
            
            set
            {
                FDefaultExt = value;
            }
            
        }

        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public new bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            
            set
            {
                base.ReadOnly = value;
            }
            
        }

        [DefaultValueAttribute((short)0)]
        [BrowsableAttribute(true)]
        public new bool MinimizeName
        {
            get
            {
                return base.MinimizeName;
            }
            
            set
            {
                base.MinimizeName = value;
            }
            
        }

        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public new bool StartWithLastName
        {
            get
            {
                return base.StartWithLastName;
            }
            
            set
            {
                base.StartWithLastName = value;
            }
            
        }

        [DefaultValueAttribute((short)0)]
        [BrowsableAttribute(true)]
        public new bool StartWithLastPath
        {
            get
            {
                return base.StartWithLastPath;
            }
            
            set
            {
                base.StartWithLastPath = value;
            }
            
        }
    }
    
    public partial class TLMDLabeledFileSaveEdit : TLMDFileSaveEdit
    {
        // constructor
        public TLMDLabeledFileSaveEdit(System.ComponentModel.Component AOwner)
        : base( AOwner )
        {
            // As in the labeled open edit, each instance starts with its bound label turned on.
            HasBoundLabel = true;
        }
    
        // published
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public new TLabelPosition LabelPosition
        {
            get
            {
                return base.LabelPosition;
            }
            
            set
            {
                base.LabelPosition = value;
            }
            
        }

        [BrowsableAttribute(true)]
        [DefaultValueAttribute(3)]
        public new int LabelSpacing
        {
            get
            {
                return base.LabelSpacing;
            }
            
            set
            {
                base.LabelSpacing = value;
            }
            
        }

        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)0)]
        public new bool LabelSync
        {
            get
            {
                return base.LabelSync;
            }
            
            set
            {
                base.LabelSync = value;
            }
            
        }

        [BrowsableAttribute(true)]
        public new TLMDBoundLabel EditLabel
        {
            get {
                return base.EditLabel;
            }
        }
    }
    
}
