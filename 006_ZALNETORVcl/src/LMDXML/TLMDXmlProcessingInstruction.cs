/*
 * Represents an XML processing instruction whose target is stored as an ID in the shared name
 * table and whose data is a plain string that also serves as the node's text.
 */
using ZALNETOR.Vcl.ZALNETORTypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.LMDXML
{
    internal partial class TLMDXmlProcessingInstruction : TLMDXmlNode, ILMDXmlProcessingInstruction, ILMDXmlBase, ILMDXmlNode
    {
        /// <summary>
        /// Name-table ID of the target; it also serves as this node's name ID.
        /// </summary>
        internal int FTargetID;

        internal string FData;

        static TLMDXmlProcessingInstruction()
        {
            // Runs the Unit type's static initializer before this class is first used.
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        internal override void SetNodeNameID(int aValue)
        {
            FTargetID = aValue;
        }

        internal override ILMDXmlNode DoCloneNode(bool aDeep)
        {
            // aDeep has no effect; the copy shares the same name table, target ID and data.
            return new TLMDXmlProcessingInstruction(FNames, FTargetID, FData);
        }

        protected internal override int get_NodeNameID()
        {
            return FTargetID;
        }

        protected internal override int get_NodeType()
        {
            return PROCESSING_INSTRUCTION_NODE;
        }

        [return: TLMDString]
        protected internal override string get_Text()
        {
            return FData;
        }

        protected internal override void set_Text([In] [TLMDString] string aText)
        {
            FData = aText;
        }

        [return: TLMDString]
        protected internal override string get_XML()
        {
            // With null or empty data, attribute XML follows the target; otherwise data follows a
            // single space and attributes are not written.
            if (string.IsNullOrEmpty(FData))
                return "<?" + FNames.GetName(FTargetID) + GetAttrsXML() + "?>";
            else
                return "<?" + FNames.GetName(FTargetID) + " " + FData + "?>";
        }

        protected internal override ILMDXmlProcessingInstruction AsProcessingInstruction()
        {
            return this;
        }

        public TLMDXmlProcessingInstruction(TLMDXmlNameTable aNames, int aTargetID, [In] [TLMDString] string aData)
            : base(aNames)
        {
            FTargetID = aTargetID;
            FData = aData;
        }
    }
}
