/*
 * Lets a user pick a value for an enumeration or set property of any object through a check list
 * dialog, and prepares the unit when the type is first touched. LMDCPSelectValueDialog reads the
 * property's type information, fills the dialog with one item per member name, opens it, and
 * writes the choice back through the same property name. The static constructor first forces the
 * dependency units to initialize, then registers Finalization, which frees the shared cbHashTable
 * when the unit is shut down.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysConst;
using Borland.Vcl.Types;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Variants;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORBaseDialog;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORButtonListData;
using ZALNETOR.Vcl.ZALNETORCheckListBox;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORConst;
using ZALNETOR.Vcl.ZALNETORContainerComponent;
using ZALNETOR.Vcl.ZALNETORCustomButton;
using ZALNETOR.Vcl.ZALNETORCustomCheckListBox;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomFormFill;
using ZALNETOR.Vcl.ZALNETORCustomImageListBox;
using ZALNETOR.Vcl.ZALNETORCustomListBox;
using ZALNETOR.Vcl.ZALNETORCustomSimpleLabel;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORSimpleLabel;
using ZALNETOR.Vcl.ZALNETORSpeedButton;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUtils;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORCustomCheckListDlg
{
    /// <summary>
    /// Holds the unit-level state and entry points; its members are static and take effect the
    /// first time the type is used.
    /// </summary>
    public class Unit
    {
        /// <summary>
        /// Shared table that Finalization frees at shutdown; the static constructor starts it at
        /// null.
        /// </summary>
        internal static Hashtable cbHashTable;

        /// <summary>
        /// Runs once, on first use of this type, before any member executes.
        /// </summary>
        static Unit()
        {
            cbHashTable = null;
            // Each call makes sure that unit's static constructor has finished before this one
            // goes on; a type's constructor runs at most once, so units listed here and elsewhere
            // are not initialized twice.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseDialog.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckListBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonListData.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORContainerComponent.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORConst.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSimpleLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomFormFill.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormStyler.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButton.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSpeedButton.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomCheckListBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSimpleLabel.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageListBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomListBox.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomButton.Unit).TypeHandle);
            // Registers Finalization so cbHashTable is freed during the runtime's shutdown of
            // units.
            Borland.Delphi.System.Unit.AddFinalization(new Borland.Delphi.System._FinalizeHandler(Finalization));
            InitializeCheckListDlg();
        }

        /// <summary>
        /// Returns true only when the dialog was confirmed and the property was written; on cancel
        /// the property is left as it was and false comes back.
        /// </summary>
        public static bool LMDCPSelectValueDialog(object Instance, [In] string PropName, [DefaultParameterValue(false)] bool vCtlXP)
        {
            TLMDCustomCheckListDlg d;
            int c, e;
            Type MayBeType;
            bool a = false;
            // Created with no owner, so the finally block below is the only place it is freed,
            // whether Execute succeeds, is cancelled or an exception is thrown.
            d = new TLMDCustomCheckListDlg(null);
            try
            {
                TTypeData TipInfo;
                MemberInfo PropInfo = Borland.Vcl.TypInfo.Unit.GetPropInfo(Instance, PropName, default(TTypeKinds));
                uint Value;
                int MemberValue;
                // Only enumeration and set properties are accepted; any other property type raises
                // an exception, which still reaches the finally block.
                switch (TTypeInfoHelper.Kind(TPropInfoHelper.PropType(PropInfo)))
                {
                    case TTypeKind.tkEnumeration:
                        MayBeType = TPropInfoHelper.PropType(PropInfo);
                        // An enumeration holds exactly one value, so the dialog shows radio
                        // buttons instead of independent check boxes.
                        d.Options = d.Options | TLMDCheckListBoxDlgOptions.cloRadioButtons;
                        break;
                    case TTypeKind.tkSet:
                        // For a set, the members listed are those of its element type, not of the
                        // set type itself.
                        MayBeType = Borland.Vcl.TypInfo.Unit.GetTypeData(TPropInfoHelper.PropType(PropInfo)).CompType();
                        break;
                    default:
                        throw new Exception("LMDCPSelectValueDlg: Invalid property parameter");
                }

                TipInfo = Borland.Vcl.TypInfo.Unit.GetTypeData(MayBeType);
                int minOrdinal = (int)TipInfo.MinValue();
                e = (int)TipInfo.MaxValue();
                c = minOrdinal;
                // When max is below min the range is empty and no items are added; otherwise max
                // is raised by one so the do-while stops right after adding the name for the last
                // ordinal, e.g. min 0 and max 3 add the names for 0, 1, 2 and 3.
                if (e >= c)
                {
                    e = e + 1;
                    do
                    {
                        d.Items.Add(Borland.Vcl.TypInfo.Unit.GetEnumName(MayBeType, c));
                        c = c + 1;
                    } while (c != e);
                }

                // The property's current ordinal value is read before the dialog opens and given
                // to it as the starting value.
                d.DefaultValue = Borland.Vcl.TypInfo.Unit.GetOrdProp(Instance, PropName);
                d.Prompt = Borland.Delphi.System.Unit.LoadResString(typeof(ZALNETORConst.Unit), "ZALNETOR.Vcl.ZALNETORConst:IDS_SELECTOPTIONS");
                // Sets the list box's visible height to 16 items.
                d.ListBoxShowItems = 16;
                d.CtlXP = vCtlXP;
                if (d.Execute())
                {
                    // The bitmask starts empty, so members left unchecked are cleared and the
                    // property is replaced rather than merged with its old value.
                    Value = 0U;
                    // With cloRadioButtons set (an enumeration), the dialog's own Value is written as
                    // is, without building a bitmask.
                    if ((d.Options & TLMDCheckListBoxDlgOptions.cloRadioButtons) != 0)
                    {
                        Borland.Vcl.TypInfo.Unit.SetPropValue(Instance, PropName, d.Value);
                    }
                    else
                    {
                        int minMember = (int)TipInfo.MinValue();
                        MemberValue = (int)TipInfo.MaxValue();
                        c = minMember;
                        if (MemberValue >= c)
                        {
                            MemberValue = MemberValue + 1;
                            do
                            {
                                // The indexer is queried with the ordinal c, and bit c is set when
                                // it reports true; e.g. a set over ordinals 0 to 3 with 0 and 2
                                // checked gives 1 | 4 = 5. The unsigned test skips negative
                                // ordinals and any at 32 or above, because C# masks an int shift
                                // count to five bits and 1 << 32 would wrap to bit 0.
                                if (d[c] && (uint)c < 32u) Value = (uint)((int)Value | (1 << c));
                                c = c + 1;
                            } while (c != MemberValue);
                        }

                        // The mask is passed as an int, so a member with ordinal 31 makes the
                        // value negative.
                        Borland.Vcl.TypInfo.Unit.SetPropValue(Instance, PropName, (int)Value);
                    }

                    a = true;
                }
            }
            finally
            {
                d.Free();
            }

            return a;
        }

        /// <summary>
        /// Called through the handler registered in the static constructor.
        /// </summary>
        public static void Finalization()
        {
            try
            {
                Borland.Delphi.System.TObjectHelper.Free(cbHashTable);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called last from the static constructor, after all dependency units are ready; it has no
        /// body.
        /// </summary>
        public static void InitializeCheckListDlg()
        {
        }
    }
}
