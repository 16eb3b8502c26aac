/*
 * Lets the user pick a file name through a standard open-file dialog started by the control's
 * browse action. The dialog settings are kept in fields of this class and copied into a new
 * TOpenDialog each time DoBrowse runs, so a change takes effect on the next browse. DoBrowse can
 * start the dialog in the folder, or with the name, taken from the current FullText. It calls
 * OnBeforeBrowse before showing the dialog, writes the chosen name to Text and raises OnDlgChange
 * on acceptance, and raises OnBrowse afterwards either way. The constructor sets the default
 * options and loads the button glyph.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using SysUtils = Borland.Vcl.SysUtils;

using ZALNETOR.Vcl.ZALNETORCustomFileEdit;

namespace ZALNETOR.Vcl.ZALNETORFileOpenEdit
{
    //*
    //*  TLMDFileOpenEdit
    //*  ====================================================================*
    //*
    //*  Description   :  An editor to select (file)names with an dialog
    //*
    /// <include file='doc/ZALNETORFileOpenEdit.xml' path='doc/docTLMDFileOpenEdit/*'/> 
    public partial class TLMDFileOpenEdit : TLMDCustomFileEdit
    {
        /// <summary>
        /// Backing fields read only by DoBrowse; the public properties below write them with no
        /// checks.
        /// </summary>
        internal TOpenOptions FOptions;

        internal string FTitle;

        internal string FInitialDir;

        internal string FFilter;

        internal string FDefaultExt;

        /// <summary>
        /// Focus moves to the control before the dialog is created and shown.
        /// </summary>
        protected internal override void DoBrowse()
        {
            if (! (this.Focused()) )
                this.SetFocus();
            // The dialog is created with Application as owner but is freed explicitly in finally,
            // so it is released even when a handler or Execute throws.
            TOpenDialog SDlg = new TOpenDialog(Borland.Vcl.Forms.Unit.Application);
            try
            {
                SDlg.Options = FOptions;
                SDlg.Title = FTitle;
                // Picks the starting folder. With StartWithLastPath set and a non-empty FullText,
                // the folder part of FullText is used if it exists on disk; otherwise InitialDir
                // is used. For example, FullText C:\Data\a.txt gives C:\Data\ if that folder
                // exists, and InitialDir if it does not.
                if (StartWithLastPath && FullText != null && FullText != "")
                    if (SysUtils.Unit.DirectoryExists(SysUtils.Unit.ExtractFilePath(FullText)))
                        SDlg.InitialDir = SysUtils.Unit.ExtractFilePath(FullText);
                    else
                        SDlg.InitialDir = FInitialDir;
                else
                    SDlg.InitialDir = FInitialDir;
                // Picks the starting name. With StartWithLastName set and a non-empty FullText,
                // only the name part is used (a.txt in the example above); otherwise the Filename
                // property is used.
                if (StartWithLastName && FullText != null && FullText != "")
                    SDlg.FileName = SysUtils.Unit.ExtractFileName(FullText);
                else
                    SDlg.FileName = Filename;
                SDlg.Filter = FFilter;
                SDlg.DefaultExt = FDefaultExt;
                // OnBeforeBrowse gets the fully set-up dialog before it is shown, so a handler can
                // override any of the settings made above.
                if (get_OnBeforeBrowse() != null)
                    get_OnBeforeBrowse()(SDlg);
                // Execute returns true only when the user accepts. The chosen name then goes to
                // Text and OnDlgChange fires with this control as sender; on cancel, Text stays as
                // it was.
                if (SDlg.Execute())
                {
                    Text = SDlg.FileName;
                    if (get_OnDlgChange() != null)
                        get_OnDlgChange()(this);
                }
                // OnBrowse fires after the dialog closes, whether the user accepted or cancelled.
                if (get_OnBrowse() != null)
                    get_OnBrowse()(SDlg);
            }
            finally
            {
                SDlg.Free();
            }
        }

        static TLMDFileOpenEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TLMDFileOpenEdit(Component aOwner)
            : base(aOwner)
        {
            TBitmap image;

            // Default dialog options, copied into each dialog by DoBrowse.
            FOptions = TOpenOptions.ofHideReadOnly;
            image = new TBitmap();
            try
            {
                // Loads the glyph bitmap from a resource in the assembly that contains this code.
                image.LoadFromResourceName("LMDBMPFILE", "LMDBMPCore", Assembly.GetExecutingAssembly(), null);
                // Halving Width keeps the left half of the loaded image; for example, a bitmap 32
                // pixels wide keeps its left 16 pixels.
                image.Width = image.Width / 2;
                // Relies on the base constructor having already created the custom button at index
                // 0.
                CustomButtons[0].Glyph.Assign(image);
            }
            finally
            {
                // The temporary bitmap is freed whether loading and assigning succeed or throw.
                image.Free();
            }
        }

        // Syntethic properties for class field Options
        [Browsable(true), DefaultValue(4)]
        public TOpenOptions Options
        {
            set
            {
                FOptions = value;
            }

            get
            {
                return FOptions;
            }

        }

        // Syntethic properties for class field Title
        [Browsable(true)]
        public string Title
        {
            set
            {
                FTitle = value;
            }

            get
            {
                return FTitle;
            }

        }

        // Syntethic properties for class field InitialDir
        [Browsable(true)]
        public string InitialDir
        {
            set
            {
                FInitialDir = value;
            }

            get
            {
                return FInitialDir;
            }

        }

        // Syntethic properties for class field Filter
        [Browsable(true)]
        public string Filter
        {
            set
            {
                FFilter = value;
            }

            get
            {
                return FFilter;
            }

        }

        /// <summary>
        /// DoBrowse uses Filename as the starting name when StartWithLastName is off or FullText is
        /// empty.
        /// </summary>
        [Browsable(true)]
        public new string Filename
        {
            get
            {
                return base.Filename;
            }

            [param: In]
            set
            {
                base.Filename = value;
            }

        }

        // Syntethic properties for class field DefaultExt
        [Browsable(true)]
        public string DefaultExt
        {
            set
            {
                FDefaultExt = value;
            }

            get
            {
                return FDefaultExt;
            }

        }

        // Syntethic properties for class field MinimizeName
        [DefaultValue((short)0), Browsable(true)]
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

        // Syntethic properties for class field FilenameOnly
        [Browsable(true)]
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

        // Syntethic properties for class field ReadOnly
        [DefaultValue((short)0), Browsable(true)]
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

        // Syntethic properties for class field StartWithLastName
        [Browsable(true), DefaultValue((short)0)]
        public new bool StartWithLastName
        {
            // StartWithLastName and StartWithLastPath forward to the base, and DoBrowse reads them
            // to decide whether the dialog starts from FullText.
            get
            {
                return base.StartWithLastName;
            }

            set
            {
                base.StartWithLastName = value;
            }

        }

        // Syntethic properties for class field StartWithLastPath
        [DefaultValue((short)0), Browsable(true)]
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
}
