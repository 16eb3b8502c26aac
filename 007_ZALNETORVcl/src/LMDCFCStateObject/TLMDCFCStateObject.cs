/*
 * Keeps one state entry of a TLMDCFCStateObjects collection: a seven-byte kind array and a string
 * list whose names point to setting objects held in the owning collection's FObjects, with each
 * object attached to its name. Kind is streamed as a list of integers through DefineProperties.
 * Synchronize rebinds names to objects and SynchronizeName rebinds objects to names; both drop
 * entries that match nothing. Add refuses or replaces an entry whose object has the same class
 * name, and IndexOfSetting finds the first entry of a given setting class. Every method that
 * reaches the collection casts Collection to TLMDCFCStateObjects, so items must live in that
 * collection type.
 */
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.LMDCFCSettingObject;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.LMDCFCStateObject {
    public partial class TLMDCFCStateObject : TCollectionItem {
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public partial class MetaClass : TCollectionItem.__n60825413b35711fca7359582 {
            /// <summary>
            /// Shared factory that TLMDCFCStateObjects hands to its base collection so new items
            /// are built as this type; the static constructor fills it.
            /// </summary>
            public static MetaClass Instance;
            public MetaClass() {
                FInstanceTypeHandle = typeof(TLMDCFCStateObject).TypeHandle;
                FClassParent = TCollectionItem.__n60825413b35711fca7359582.__nb235c1e93c71e7796b98d39c;
            }

            static MetaClass() {
                Instance = new MetaClass();
                // Forces the outer class's type initializer, which in turn runs the Unit
                // initializer, before the metaclass is used.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCFCStateObject).TypeHandle);
            }

            /// <summary>
            /// Creates a new state item for the given collection.
            /// </summary>
            public override object __n44d8890f883820620ec58307(Borland.Vcl.Classes.TCollection Collection) => new TLMDCFCStateObject(Collection);
        }

        protected internal bool Disposed_;
        internal TStringList FSettings;
        internal int FLinkIndex;
        /// <summary>
        /// Kind bytes, kept at seven entries because getKind, setKind, Assign and ReadKind all copy
        /// exactly seven bytes into it.
        /// </summary>
        internal byte[] FKind = new byte[7];

        public TLMDCFCStateObject(TCollection Collection) : base(Collection) {
            // -1 marks the item as unlinked, which makes Paint return false.
            FLinkIndex = -1;
            FSettings = new TStringList();
        }

        public override void Destroy() {
            // Disposed_ makes a second Destroy call do nothing.
            if(!Disposed_) {
                {
                    // FreeAndNil needs a ref object, so the field goes through a local and is read
                    // back, leaving FSettings null afterwards.
                    object settings = FSettings;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref settings);
                    FSettings = settings as TStringList;
                }
                base.Destroy();
                Disposed_ = true;
            }
        }

        internal void SetStringList([In] TStringList Value) {
            // Copies the given list's content into the owned list instead of keeping the
            // reference, so FSettings stays the instance that Destroy frees.
            FSettings.Assign(Value);
        }

        protected internal override void DefineProperties(TFiler Filer) {
            base.DefineProperties(Filer);
            // Registers Kind as a stored pseudo-property handled by ReadKind and WriteKind; the
            // final true means it is written on every save.
            Filer.DefineProperty("Kind", new TReaderProc(ReadKind), new TWriterProc(WriteKind), true);
        }

        protected internal void ReadKind(TReader Reader) {
            Reader.ReadListBegin();
            // Each value is stored at the position of the current kind, starting from skFocused
            // and moving in enum order.
            TLMDStateKind I = TLMDStateKind.skFocused;
            bool Useless = false;
            byte[] TempState = new byte[7];
            while(!Reader.EndOfList()) {
                if(!Useless)
                    TempState[(int)I] = (byte)Reader.ReadInteger();

                // Once the skDisabled slot has been filled, no further values are stored in
                // TempState.
                if(I == TLMDStateKind.skDisabled)
                    Useless = true;

                I += 1;
            }

            Reader.ReadListEnd();
            // FKind receives the first seven bytes of the array that LMDCFCfindState returns for
            // the read values, not TempState itself.
            Array.Copy(Unit.LMDCFCfindState(TempState), FKind, 7);
        }

        protected internal void WriteKind(TWriter Writer) {
            Writer.WriteListBegin();
            TLMDStateKind I = TLMDStateKind.skFocused;
            // Writes one integer per FKind byte, from the skFocused position to the array's end,
            // inside the list markers that ReadKind expects.
            do {
                Writer.WriteInteger((int)FKind[(int)I]);
                I += 1;
            } while((int)I != FKind.Length);

            Writer.WriteListEnd();
        }

        /// <summary>
        /// Consumes a list of integers and discards them, leaving Settings unchanged; WriteSettings
        /// writes only an empty list.
        /// </summary>
        protected internal void ReadSettings(TReader Reader) {
            Reader.ReadListBegin();
            while(!Reader.EndOfList())
                Reader.ReadInteger();

            Reader.ReadListEnd();
        }

        protected internal void WriteSettings(TWriter Writer) {
            Writer.WriteListBegin();
            Writer.WriteListEnd();
        }

        public override void Assign(MarshalByRefObject Source) {
            // A state source replaces both the settings list and the kind. Synchronize then
            // reattaches each name to this collection's setting objects and drops names missing
            // there. Any other source goes to the base class.
            if(Source is TLMDCFCStateObject) {
                FSettings.Assign(((TLMDCFCStateObject)Source).Settings);
                Array.Copy(((TLMDCFCStateObject)Source).getKind(), FKind, 7);
                Synchronize();
            } else base.Assign(Source);
        }
        public void Synchronize() {
            // Walks from the last entry down, so Delete removes entries without shifting the ones
            // still to be visited.
            int I = Settings.Count - 1;
            if(I >= 0) {
                do {
                    // Looks the name up in the owning collection's setting objects: a hit
                    // reattaches that object to the name, a miss removes the entry.
                    int Index = ((TLMDCFCStateObjects)Collection).FObjects.IndexOf(Settings.get_Strings(I));
                    if(Index > -1)
                        Settings.set_Objects(I, ((TLMDCFCStateObjects)Collection).FObjects[Index]);
                    else
                        Settings.Delete(I);

                    I--;
                } while(I >= 0);
            }
        }

        public void SynchronizeName() {
            int I = Settings.Count - 1;
            if(I >= 0) {
                do {
                    int Index = ((TLMDCFCStateObjects)Collection).FObjects.IndexOf(Settings.get_Strings(I));
                    // Only entries whose name is no longer found are touched. The attached object
                    // is looked up instead, and the entry is renamed to that object's current
                    // name, or removed if the object is gone too.
                    if(Index == -1) {
                        Index = ((TLMDCFCStateObjects)Collection).FObjects.IndexOfObject(Settings.get_Objects(I) as MarshalByRefObject);
                        if(Index == -1)
                            Settings.Delete(I);
                        else
                            Settings.set_Strings(I, ((TLMDCFCStateObjects)Collection).FObjects.get_Names(Index));
                    }

                    I--;
                } while(I >= 0);
            }
        }

        public bool Paint(TControl aControl) {
            // Returns true only once FLinkIndex holds something other than -1.
            if(FLinkIndex == -1)
                return false;
            else
                return true;
        }

        public byte[] getKind() {
            // Returns a copy, so callers cannot change FKind through the result.
            byte[] Result = new byte[7];
            Array.Copy(FKind, Result, 7);
            return Result;
        }

        public void setKind(byte[] aStateList) {
            // Clones the argument and copies its first seven bytes; an array shorter than seven
            // makes Array.Copy throw.
            aStateList = (byte[])aStateList.Clone();
            Array.Copy(aStateList, FKind, 7);
        }

        public bool Add(MarshalByRefObject aSettingObject, bool replace) {
            bool Result = false;
            try {
                // An object not held by the collection's setting objects is refused with false.
                if(((TLMDCFCStateObjects)Collection).FObjects.IndexOfObject(aSettingObject) == -1)
                    return Result;

                string aString = ((TLMDCFCStateObjects)Collection).FObjects.NameOfObject(aSettingObject);
                int J;
                J = 0;
                int I = Settings.Count - 1;
                int Index = J;
                if(I >= Index) {
                    I++;
                    do {
                        // Finds the first entry whose attached object has the same class name as
                        // aSettingObject; Index ends equal to Count when none matches.
                        if(TObjectHelper.ClassName(TObjectHelper.ClassType(Settings.get_Objects(Index) as MarshalByRefObject)) == TObjectHelper.ClassName(TObjectHelper.ClassType(aSettingObject)))
                            break;

                        Index++;
                    } while(Index != I);
                }

                // With no same-class entry, name and object are appended. A match is overwritten
                // only when replace is true; otherwise Result stays false. Example: with entries
                // of classes A and B, adding another B with replace false returns false and leaves
                // the list alone, while replace true puts the new object and name into slot 1.
                if(Settings.Count == 0 || Index == Settings.Count)
                    Result = !(FSettings.AddObject(aString, aSettingObject) == -1);
                else
                    if(replace) {
                        Settings.set_Objects(Index, aSettingObject);
                        Settings.set_Strings(Index, aString);
                        Result = true;
                    }

            } catch(Exception) {
            }
            // Any exception inside the try is swallowed, and the value reached so far is returned.
            return Result;
        }

        /// <summary>
        /// Returns the index of the first setting that is an instance of the class mapped to
        /// aValue, subclasses included. cfcUnknown and an empty list give -1.
        /// </summary>
        public int IndexOfSetting([In] TLMDCFCSettingObjectKind aValue) {
            int Result = -1;
            if(!(aValue == TLMDCFCSettingObjectKind.cfcUnknown)) {
                TClass SettingsClass = ZALNETOR.Vcl.LMDCFCSettingObject.Unit.LMDCFCGetSettingsClass(aValue);
                int J;
                J = 0;
                int I = Settings.Count - 1;
                int Index = J;
                if(I >= Index) {
                    I++;
                    do {
                        // An entry with no attached object never matches.
                        if(SettingsClass.InstanceType.IsInstanceOfType(Settings.get_Objects(Index))) {
                            Result = Index;
                            break;
                        }

                        Index++;
                    } while(Index != I);
                }
            }
            return Result;
        }

        /// <summary>
        /// The setter copies content through SetStringList, while the getter exposes the owned list
        /// itself.
        /// </summary>
        [Browsable(true)]
        public TStringList Settings { get => FSettings; [param: In]
            set => SetStringList(value); }

        static TLMDCFCStateObject() {
            // Ensures the Unit type initializer has run before this class is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDCFCStateObject.Unit).TypeHandle);
        }
    }
}
