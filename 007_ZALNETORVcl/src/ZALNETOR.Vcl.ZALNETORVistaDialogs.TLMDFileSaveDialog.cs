/*
 * Publishes the properties and events of TLMDCustomFileSaveDialog on a concrete save-dialog
 * component and marks them Browsable so a designer lists them. Each property reads and writes the
 * inherited member of the same name. Each event offers a get_/set_ pair that reads or replaces the
 * handler through the base accessors, and an add/remove pair that subscribes with += and -= on the
 * base event. All state and behaviour therefore stay in the base class. The constructors add no
 * state of their own.
 */
using Borland.Delphi;


using Borland.Vcl;




using ZALNETOR.Vcl.ZALNETORVistaDialogs;


using System.ComponentModel;

using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl {
[global::Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORVistaDialogs")]

    /// <summary>
    /// Delphi class:  TLMDFileSaveDialog
    /// (TLMDCustomFileSaveDialog)
    /// </summary>
    public partial class TLMDFileSaveDialog : ZALNETOR.Vcl.ZALNETORVistaDialogs.TLMDCustomFileSaveDialog {
        /// <summary>
        /// Forwards to the inherited About; stored_About below likewise leaves the decision about
        /// saving it to the base class.
        /// </summary>
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
        public string About {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
            get {
                return base.About;
            }
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
            set {
                base.About = value;
            }
        }
        public bool stored_About() {
          return base.stored_About();
        }

        /// <summary>
        /// ClientGuid passes to and from the base unchanged, with no format check in this class.
        /// The In attribute on the setter value only affects interop marshalling; managed callers
        /// see a plain assignment.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string ClientGuid {
            get {
                return base.ClientGuid;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                base.ClientGuid = value;
            }
        }

        /// <summary>
        /// DefaultExtension, DefaultFolder and the other string properties that follow are plain
        /// pass-throughs: whatever is assigned, including null or empty, reaches the base
        /// unchanged, and reads return the base's value.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        public string DefaultExtension {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            get {
                return base.DefaultExtension;
            }
            [param: System.Runtime.InteropServices.In()]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            set {
                base.DefaultExtension = value;
            }
        }
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        [System.ComponentModel.Browsable(true)]
        public string DefaultFolder {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            get {
                return base.DefaultFolder;
            }
            [param: System.Runtime.InteropServices.In()]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            set {
                base.DefaultFolder = value;
            }
        }

        /// <summary>
        /// FavoriteLinks returns the base's object directly, and assigning hands the new value to
        /// the base setter, which decides how it is taken over.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLMDFavoritePlaces FavoriteLinks {
            get {
                return base.FavoriteLinks;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                base.FavoriteLinks = value;
            }
        }

        /// <summary>
        /// The DefaultValue of 0 tells designers that the value 0 is the default for
        /// FavoriteLinksPlace, so designers that honour the attribute do not persist it.
        /// </summary>
        [System.ComponentModel.DefaultValue(((short)(0)))]
        [System.ComponentModel.Browsable(true)]
        public TLMDFileDialogAddPlace FavoriteLinksPlace {
            get {
                return base.FavoriteLinksPlace;
            }
            set {
                base.FavoriteLinksPlace = value;
            }
        }

        /// <summary>
        /// FileName keeps no copy in this class, so a read always returns the base's current value,
        /// whatever changed it.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        public string FileName {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            get {
                return base.FileName;
            }
            [param: System.Runtime.InteropServices.In()]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            set {
                base.FileName = value;
            }
        }
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        [System.ComponentModel.Browsable(true)]
        public string FileNameLabel {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            get {
                return base.FileNameLabel;
            }
            [param: System.Runtime.InteropServices.In()]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            set {
                base.FileNameLabel = value;
            }
        }

        /// <summary>
        /// FileTypes exposes the base's item collection; FileTypeIndex below is forwarded without a
        /// range check, so any bounds rule on it is applied by the base class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLMDFileTypeItems FileTypes {
            get {
                return base.FileTypes;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                base.FileTypes = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public int FileTypeIndex {
            get {
                return base.FileTypeIndex;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                base.FileTypeIndex = value;
            }
        }
        /// <summary>
        /// OkButtonLabel, like FileNameLabel and Title, only forwards text to the base; this class
        /// does not apply it to any window itself.
        /// </summary>
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        [System.ComponentModel.Browsable(true)]
        public string OkButtonLabel {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            get {
                return base.OkButtonLabel;
            }
            [param: System.Runtime.InteropServices.In()]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            set {
                base.OkButtonLabel = value;
            }
        }
        /// <summary>
        /// Options is forwarded as one value, so an assignment replaces the whole option value held
        /// by the base.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLMDFileDialogOptions Options {
            get {
                return base.Options;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                base.Options = value;
            }
        }

        /// <summary>
        /// SaveDialog is read-only here: it returns the base's TLMDSaveDialog instance and offers
        /// no setter, so it cannot be replaced through this class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORUnicodeDialogs.TLMDSaveDialog SaveDialog {
            get {
                return base.SaveDialog;
            }
        }
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        [System.ComponentModel.Browsable(true)]
        public string Title {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            get {
                return base.Title;
            }
            [param: System.Runtime.InteropServices.In()]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            set {
                base.Title = value;
            }
        }
        /// <summary>
        /// MethodImplOptions.Synchronized makes each accessor lock this dialog instance while it
        /// runs, so concurrent reads and writes of a handler are serialized with the other
        /// synchronized members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnExecute() {
            return base.get_OnExecute();
        }
        /// <summary>
        /// set_OnExecute replaces the handler through the base set method rather than adding to it
        /// as the add accessor below does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnExecute(Borland.Vcl.Classes.TNotifyEvent Value) {
            base.set_OnExecute(Value);
        }
        /// <summary>
        /// add and remove forward to the base event with += and -=, so how many handlers are kept
        /// and how removal matches them follow the base accessors.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnExecute{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnExecute += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnExecute -= value;
            }
        }
        /// <summary>
        /// OnFileOkClick uses TLMDFileDialogCloseEvent; its get_/set_ pair and its add/remove pair
        /// both reach the same base member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDFileDialogCloseEvent get_OnFileOkClick() {
            return base.get_OnFileOkClick();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnFileOkClick(TLMDFileDialogCloseEvent Value) {
            base.set_OnFileOkClick(Value);
        }
        public event TLMDFileDialogCloseEvent OnFileOkClick{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnFileOkClick += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnFileOkClick -= value;
            }
        }
        /// <summary>
        /// OnFolderChange, like OnSelectionChange and OnTypeChange, uses the plain TNotifyEvent
        /// signature, so its handlers receive only the sender.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnFolderChange() {
            return base.get_OnFolderChange();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnFolderChange(Borland.Vcl.Classes.TNotifyEvent Value) {
            base.set_OnFolderChange(Value);
        }
        public event Borland.Vcl.Classes.TNotifyEvent OnFolderChange{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnFolderChange += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnFolderChange -= value;
            }
        }
        /// <summary>
        /// OnFolderChanging has its own delegate type, TLMDFileDialogFolderChangingEvent, separate
        /// from the notify-only OnFolderChange above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDFileDialogFolderChangingEvent get_OnFolderChanging() {
            return base.get_OnFolderChanging();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnFolderChanging(TLMDFileDialogFolderChangingEvent Value) {
            base.set_OnFolderChanging(Value);
        }
        public event TLMDFileDialogFolderChangingEvent OnFolderChanging{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnFolderChanging += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnFolderChanging -= value;
            }
        }
        /// <summary>
        /// OnSelectionChange follows the same forwarding pattern with a plain TNotifyEvent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnSelectionChange() {
            return base.get_OnSelectionChange();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnSelectionChange(Borland.Vcl.Classes.TNotifyEvent Value) {
            base.set_OnSelectionChange(Value);
        }
        public event Borland.Vcl.Classes.TNotifyEvent OnSelectionChange{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnSelectionChange += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnSelectionChange -= value;
            }
        }
        /// <summary>
        /// OnShareViolation forwards the same way with its own TLMDFileDialogShareViolationEvent
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDFileDialogShareViolationEvent get_OnShareViolation() {
            return base.get_OnShareViolation();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnShareViolation(TLMDFileDialogShareViolationEvent Value) {
            base.set_OnShareViolation(Value);
        }
        public event TLMDFileDialogShareViolationEvent OnShareViolation{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnShareViolation += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnShareViolation -= value;
            }
        }
        /// <summary>
        /// OnTypeChange is notify-only, with the same TNotifyEvent signature as OnFolderChange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnTypeChange() {
            return base.get_OnTypeChange();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnTypeChange(Borland.Vcl.Classes.TNotifyEvent Value) {
            base.set_OnTypeChange(Value);
        }
        public event Borland.Vcl.Classes.TNotifyEvent OnTypeChange{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnTypeChange += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnTypeChange -= value;
            }
        }
        /// <summary>
        /// OnItemSelected uses TLMDFileDialogItemSelected, a delegate type no other event in this
        /// class shares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemSelected get_OnItemSelected() {
            return base.get_OnItemSelected();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnItemSelected(TLMDFileDialogItemSelected Value) {
            base.set_OnItemSelected(Value);
        }
        public event TLMDFileDialogItemSelected OnItemSelected{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnItemSelected += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnItemSelected -= value;
            }
        }
        /// <summary>
        /// OnButtonClicked and OnControlActivating share the TLMDFileDialogItemNotify delegate
        /// type, so one handler method can be attached to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnButtonClicked() {
            return base.get_OnButtonClicked();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnButtonClicked(TLMDFileDialogItemNotify Value) {
            base.set_OnButtonClicked(Value);
        }
        public event TLMDFileDialogItemNotify OnButtonClicked{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnButtonClicked += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnButtonClicked -= value;
            }
        }
        /// <summary>
        /// OnCheckButtonToggled forwards the same way with TLMDFileDialogCheckButtonToggled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDFileDialogCheckButtonToggled get_OnCheckButtonToggled() {
            return base.get_OnCheckButtonToggled();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnCheckButtonToggled(TLMDFileDialogCheckButtonToggled Value) {
            base.set_OnCheckButtonToggled(Value);
        }
        public event TLMDFileDialogCheckButtonToggled OnCheckButtonToggled{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnCheckButtonToggled += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnCheckButtonToggled -= value;
            }
        }
        /// <summary>
        /// OnControlActivating uses the same TLMDFileDialogItemNotify signature as OnButtonClicked
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnControlActivating() {
            return base.get_OnControlActivating();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnControlActivating(TLMDFileDialogItemNotify Value) {
            base.set_OnControlActivating(Value);
        }
        public event TLMDFileDialogItemNotify OnControlActivating{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                base.OnControlActivating += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                base.OnControlActivating -= value;
            }
        }
        /// <summary>
        /// Forces the static constructor of the ZALNETORVistaDialogs unit type to run before this
        /// class is first used, so unit-level state the base class may read is initialised in time.
        /// </summary>
        static TLMDFileSaveDialog () {
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORVistaDialogs.Unit).TypeHandle);
        }
        /// <summary>
        /// Adds no initialisation of its own; the owner goes straight to the base constructor, so
        /// every default comes from the base class.
        /// </summary>
        public TLMDFileSaveDialog(System.ComponentModel.Component AOwner) : 
                base(AOwner) {
        }
    }
}
