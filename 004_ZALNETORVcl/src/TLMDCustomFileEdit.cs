/*
 * A browse edit for file paths that shows a shortened form while unfocused and the full path while
 * being edited. FFullText holds the full path. UpdateText saves Text into it, then cuts Text down
 * to the file name and/or a MinimizeName form that fits the text rectangle. DoEnter restores the
 * full path, DoExit shortens it again, and SetNewText decides when unfocused text becomes the new
 * full path.
 */
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
namespace ZALNETOR.Vcl
{
    /// <summary>
    ///Description:
    ///  TLMDCustomFileEdit is custom edit for entering and selecting file from a disk.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomFileEdit")]
    public class TLMDCustomFileEdit : TLMDCustomBrowseEdit
    {
        internal bool FFilenameOnly;
        internal bool FLastPath;
        internal bool FLastFile;
        internal bool FEllipse;
        /// <summary>
        /// Full path kept while Text may show only the shortened form.
        /// </summary>
        internal string FFullText;
        /// <summary>
        /// Applies the change at once through UpdateText.
        /// </summary>
        internal void SetFilenameOnly(bool aValue)
        {
            if (aValue != FFilenameOnly)
            {
                FFilenameOnly = aValue;
                UpdateText();
            }
        }

        /// <summary>
        /// While focused the text stays in full; otherwise it is shortened at once.
        /// </summary>
        internal void SetFilename([In()] string aValue)
        {
            Text = aValue;
            if (!this.Focused())
            {
                UpdateText();
            }
        }

        /// <summary>
        /// Returns Text while focused or when MinimizeName is off; otherwise it returns the saved
        /// full path.
        /// </summary>
        internal string GetFileName()
        {
            string result = default;
            if (this.Focused() || !MinimizeName)
            {
                result = Text;
            }
            else
            {
                result = FullText;
            }

            return result;
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            FFullText = Text;
        }

        protected internal override void DoEnter()
        {
            base.DoEnter();
            // Ellipsis mode and filename-only mode both restore the full path on entry.
            if (FEllipse || FFilenameOnly)
                Text = FFullText;
        }

        /// <summary>
        /// The scroll offset and caret are reset to the start before shortening, so the shortened
        /// text shows from its beginning.
        /// </summary>
        protected internal override void DoExit()
        {
            FHiddenLeft = 0;
            CurrentChar = 1;
            UpdateText();
            base.DoExit();
        }

        /// <summary>
        /// The file name is taken first and then minimized. Example: "C:\dir\a.txt" with
        /// FilenameOnly becomes "a.txt" before any ellipsis is fitted to the width.
        /// </summary>
        protected internal void UpdateText()
        {
            FFullText = Text;
            if (FFilenameOnly)
            {
                Text = Borland.Vcl.SysUtils.Unit.ExtractFileName(Text);
            }

            if (FEllipse)
                Text = Borland.Vcl.FileCtrl.Unit.MinimizeName(Text, Canvas, FTextRect.Right - FTextRect.Left);
        }

        protected internal override void SetNewText()
        {
            if (!this.Focused())
            {
                // && binds tighter than ||, so Text is kept as the full path when the first call
                // gives 0 or both later calls give nonzero.
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(FFullText, "") == 0 || Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(FFullText, Text) != 0 && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Text, Borland.Vcl.FileCtrl.Unit.MinimizeName(FullText, Canvas, FTextRect.Right - FTextRect.Left)) != 0)
                    FFullText = Text;
            }

            base.SetNewText();
        }

        #region ZALNETORCustomFileEdit Properties

        protected internal string FullText
        {
            get
            {
                string result = FFullText;
                return result;
            }
        }

        protected internal string Filename
        {
            get
            {
                string result = GetFileName();
                return result;
            }

            [param: In()]
            set
            {
                SetFilename(value);
            }
        }

        protected internal bool StartWithLastPath
        {
            get
            {
                bool result = FLastPath;
                return result;
            }

            set
            {
                FLastPath = value;
            }
        }

        protected internal bool StartWithLastName
        {
            get
            {
                bool result = FLastFile;
                return result;
            }

            set
            {
                FLastFile = value;
            }
        }
        #endregion

        /// <summary>
        /// Ellipsis is off and the full path starts empty until Loaded or UpdateText fills it.
        /// </summary>
        public TLMDCustomFileEdit(System.ComponentModel.Component aOwner) : base(aOwner)
        {
            FEllipse = false;
            FFullText = "";
        }

        #region ZALNETORCustomFileEdit Published properties

        [Browsable(false)]
        public bool MinimizeName
        {
            get
            {
                bool result = FEllipse;
                return result;
            }

            set
            {
                FEllipse = value;
            }
        }

        [Browsable(false)]
        public bool FilenameOnly
        {
            get
            {
                bool result = FFilenameOnly;
                return result;
            }

            set
            {
                SetFilenameOnly(value);
            }
        }
        #endregion

        static TLMDCustomFileEdit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomFileEdit).TypeHandle);
        }
    }
}
