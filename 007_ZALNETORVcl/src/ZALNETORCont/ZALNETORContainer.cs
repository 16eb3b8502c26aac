/*
 * Bundles four owned lists (bitmaps, images, waves, strings) and routes each list's change event
 * to GetChange. At design time, a container that is not the shared Unit.ZALNETORContainer copies
 * whichever list changed into the shared one. TLMDContainerCtrl creates a private container at
 * design time and uses the shared container at run time. It streams each non-empty list as a
 * binary property named after the list's class. The FInternal byte tells the shared ReadStream and
 * WriteStream callbacks which list to act on. Removing the control at design time clears all four
 * shared lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.ImgList;
using Borland.Vcl.SysUtils;

namespace ZALNETOR.Vcl.ZALNETORCont
{
    /// <summary>
    /// Holds the bitmap, image, wave and string lists in one component, and keeps the shared
    /// container Unit.ZALNETORContainer in step with any design-time copy.
    /// </summary>
    public class TLMDContainer : ZALNETORBaseController.TLMDBaseController
    {
        /// <summary>
        /// This bit is tested against ComponentState to detect design time, here and in
        /// TLMDContainerCtrl.
        /// </summary>
        internal const int csDesigningFlag = 16;

        internal ZALNETORBitmapList.TLMDBitmapList FBitmapList = default(ZALNETORBitmapList.TLMDBitmapList);
        internal ZALNETORImageList.TLMDImageList FImageList = default(ZALNETORImageList.TLMDImageList);
        internal ZALNETORWaveList.TLMDWaveList FWaveList = default(ZALNETORWaveList.TLMDWaveList);
        internal ZALNETORStringList.TLMDStringList FStringList = default(ZALNETORStringList.TLMDStringList);

        public TLMDContainer(Component AOwner) : base(AOwner)
        {
            // Each list is owned by this container and reports changes to GetChange with itself as
            // the sender. GetChange uses that sender to pick which shared list to update.
            FBitmapList = new ZALNETORBitmapList.TLMDBitmapList(this);
            FBitmapList.OnChange = GetChange;
            FImageList = new ZALNETORImageList.TLMDImageList(this);
            FImageList.OnChange = GetChange;
            FStringList = new ZALNETORStringList.TLMDStringList(this);
            FStringList.set_OnChange(GetChange);
            FWaveList = new ZALNETORWaveList.TLMDWaveList(this);
            FWaveList.set_OnChange(GetChange);
        }
        /// <summary>
        /// Bitmap storage
        /// </summary>
        [Browsable(false)]
        public ZALNETORBitmapList.TLMDBitmapList BitmapList
        {
            get { return FBitmapList; }
            set { SetBitmapList(value); }
        }
        /// <summary>
        /// Glyph storage
        /// </summary>
        [Browsable(false)]
        public ZALNETORImageList.TLMDImageList ImageList
        {
            get { return FImageList; }
            set { SetImageList(value); }
        }
        /// <summary>
        /// String storage
        /// </summary>
        [Browsable(false)]
        public ZALNETORStringList.TLMDStringList StringList
        {
            get { return FStringList; }
            set { SetStringList(value); }
        }
        /// <summary>
        /// Wave data storage
        /// </summary>
        [Browsable(false)]
        public ZALNETORWaveList.TLMDWaveList WaveList
        {
            get { return FWaveList; }
            set { SetWaveList(value); }
        }

        internal void SetBitmapList(ZALNETORBitmapList.TLMDBitmapList aValue)
        {
            // Each setter copies into the list this container already owns and never replaces the
            // reference, so the OnChange wiring from the constructor survives.
            FBitmapList.Assign(aValue);
        }
        internal void SetImageList(ZALNETORImageList.TLMDImageList aValue)
        {
            FImageList.Assign(aValue);
        }
        internal void SetStringList(ZALNETORStringList.TLMDStringList aValue)
        {
            FStringList.Assign(aValue);
        }
        internal void SetWaveList(ZALNETORWaveList.TLMDWaveList aValue)
        {
            FWaveList.Assign(aValue);
        }
        /// <summary>
        /// At design time, a container other than the shared one copies the list that changed into
        /// the matching list of Unit.ZALNETORContainer. The shared container itself skips this and
        /// does not copy onto itself.
        /// </summary>
        protected internal override void GetChange(object Sender)
        {
            // The comparisons against Sender mean that only the list that changed is copied. A
            // sender that matches none of the lists copies nothing.
            if (((int)TComponentHelper.get_ComponentState(this) & csDesigningFlag) != 0 && !this.Equals(Unit.ZALNETORContainer))
            {
                if (object.Equals(Sender, FBitmapList)) Unit.ZALNETORContainer.BitmapList.Assign(FBitmapList);
                if (object.Equals(Sender, FImageList)) Unit.ZALNETORContainer.ImageList.Assign(FImageList);
                if (object.Equals(Sender, FWaveList)) Unit.ZALNETORContainer.WaveList.Assign(FWaveList);
                if (object.Equals(Sender, FStringList)) Unit.ZALNETORContainer.StringList.Assign(FStringList);
            }
            // The base is notified in every case, after any copy into the shared container.
            base.GetChange(Sender);
        }
        public override void Dispose()
        {
            if (!Disposed_)
            {
                // Change handlers are cleared before the lists are freed, so freeing cannot
                // re-enter GetChange.
                FBitmapList.OnChange = null;
                FImageList.OnChange = null;
                FStringList.set_OnChange(null);
                FWaveList.set_OnChange(null);

                FBitmapList.Free();
                FImageList.Free();
                FWaveList.Free();
                // base.Dispose runs before Disposed_ is set, so that a second Dispose call is
                // ignored only after a full first pass.
                base.Dispose();
                Disposed_ = true;
            }
        }

        static TLMDContainer()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }

    /// <summary>
    /// Container controller (control to have a visual acces to the shared container)
    /// </summary>
    public partial class TLMDContainerCtrl : ZALNETORCustomComponent.TLMDCustomComponent, IDisposable
    {
        internal TLMDContainer FContainer;
        /// <summary>
        /// Selects the list for ReadStream and WriteStream: 1 is bitmaps, 2 images, 3 waves and 4
        /// strings. Any other value makes those methods do nothing. A value of 255 also stops
        /// Notification from clearing the shared lists.
        /// </summary>
        internal byte FInternal;
        protected internal bool Disposed_;

        public TLMDContainerCtrl(Component AOwner) : base(AOwner)
        {
            FInternal = 0;
            // At design time the control owns a private container. At run time it points at the
            // shared one and does not own it.
            if (((int)TComponentHelper.get_ComponentState(this) & TLMDContainer.csDesigningFlag) != 0)
                FContainer = new TLMDContainer(this);
            else
                FContainer = Unit.ZALNETORContainer;
        }
        internal void ReadStream(TStream Stream)
        {
            // Acts only on the list that FInternal selected while the filer was defining
            // properties.
            switch (FInternal)
            {
                case 1:
                    FContainer.BitmapList.LoadFromStream(Stream);
                    break;
                case 2:
                    FContainer.ImageList.LoadFromStream(Stream);
                    break;
                case 3:
                    FContainer.WaveList.LoadFromStream(Stream);
                    break;
                case 4:
                    FContainer.StringList.LoadFromStream(Stream);
                    break;
            }
        }
        internal void WriteStream(TStream Stream)
        {
            switch (FInternal)
            {
                case 1:
                    FContainer.BitmapList.SaveToStream(Stream);
                    break;
                case 2:
                    FContainer.ImageList.SaveToStream(Stream);
                    break;
                case 3:
                    FContainer.WaveList.SaveToStream(Stream);
                    break;
                case 4:
                    FContainer.StringList.SaveToStream(Stream);
                    break;
            }
        }
        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            // FInternal is set before each definition, because the filer invokes ReadStream and
            // WriteStream while DefineBinaryProperty is running. A given value therefore routes
            // only that call.
            FInternal = 1;
            // The property name is the list's class name, and data is written only when the list
            // is not empty.
            Filer.DefineBinaryProperty(TObjectHelper.ClassName(FContainer.BitmapList), ReadStream, WriteStream, !FContainer.BitmapList.Empty);
            FInternal = 2;
            Filer.DefineBinaryProperty(TObjectHelper.ClassName(FContainer.ImageList), ReadStream, WriteStream, !FContainer.ImageList.Empty);
            FInternal = 3;
            Filer.DefineBinaryProperty(TObjectHelper.ClassName(FContainer.WaveList), ReadStream, WriteStream, !FContainer.WaveList.Empty);
            FInternal = 4;
            Filer.DefineBinaryProperty(TObjectHelper.ClassName(FContainer.StringList), ReadStream, WriteStream, !FContainer.StringList.Empty);
        }
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);

            // Fires only at design time, when this control itself is being removed and FInternal
            // is not 255. It then empties all four shared lists.
            if (((int)TComponentHelper.get_ComponentState(this) & TLMDContainer.csDesigningFlag) != 0 &&
                    object.Equals(AComponent, this) && (Operation == TOperation.opRemove) &&
                    (FInternal != 255))
            {
                Unit.ZALNETORContainer.BitmapList.Clear();
                Unit.ZALNETORContainer.ImageList.Clear();
                Unit.ZALNETORContainer.WaveList.Clear();
                Unit.ZALNETORContainer.StringList.Clear();
            }
        }
        [Browsable(false)]
        public TLMDContainer Container
        {
            get { return FContainer; }
        }
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                // The container is freed only at design time, when the constructor created a
                // private one. At run time it is the shared container and is left alone.
                if (((int)TComponentHelper.get_ComponentState(this) & TLMDContainer.csDesigningFlag) != 0) FContainer.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }
        [return: ZALNETORTypes.TLMDAboutVar]
        public string get_About()
        {   
            // About and its stored check pass straight through to the base component.
            return base.About;
        }
        public void set_About([ZALNETORTypes.TLMDAboutVar] string Value)
        {
            base.About = Value;
        }
        /// <summary>
        /// Checks whether container <see cref='ZALNETOR.Vcl.ZALNETORCont.TLMDContainerCtrl.About'/> property should be persisted.
        /// </summary>
        /// <returns>
        /// <b>True</b> if the property should be persisted.
        /// </returns>
        public bool stored_About()
        {
            return base.stored_About();
        }

        static TLMDContainerCtrl()
        {
            // Runs the Unit class initializer first, so that Unit.ZALNETORContainer is set up
            // before either class reads it.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
