/*
 * Defines a binary tree node that holds one arbitrary object and links to at most one left and one
 * right child, with nodes built and attached by the caller through AddData or AddNode. The node
 * keeps no ordering or balancing of its own; whichever child slot the add type names is simply
 * overwritten. The remaining members route persistence and object-helper calls to shared Borland
 * helpers, and a nested metaclass keeps one static instance that can create new nodes.
 */
namespace ZALNETOR.Vcl.ZALNETORBinaryTree {
    public partial class TLMDBinaryTreeNode : System.MarshalByRefObject, Borland.Vcl.Classes.__n25f2fd84ce619450d147d096 {
        internal object FData;
        internal TLMDBinaryTreeNode FLeft;
        internal TLMDBinaryTreeNode FRight;

        /// <summary>
        /// A node counts as a leaf only when both child links are null; a node with just one child
        /// is not a leaf. The int flag becomes a bool through the final comparison.
        /// </summary>
        internal bool GetIsLeaf() {
            int a;
            if ((object) FRight != null || (object) FLeft != null)
                a = 0;
            else
                a = 1;
            return a != 0;
        }

        /// <summary>
        /// Wraps AnObject in a fresh node and hangs it under this node. The new node comes back
        /// typed as object so the caller can cast it and keep adding below it. Any child already in
        /// that slot is unlinked, not freed, so a caller who needs the old subtree must read it
        /// first.
        /// </summary>
        public object AddData(object AnObject, TLMDBinaryTreeAddType AAddType) {
            TLMDBinaryTreeNode a = new TLMDBinaryTreeNode();
            a.Data = AnObject;
            // An add type whose byte value is 0 selects the left slot; every other value selects
            // the right one.
            if ((byte) AAddType == 0)
                FLeft = a;
            else
                FRight = a;
            return a;
        }

        /// <summary>
        /// Uses the same slot rule as AddData but attaches an existing node. Passing null detaches
        /// the current child, and with it its whole subtree.
        /// </summary>
        public void AddNode(TLMDBinaryTreeNode ANode, TLMDBinaryTreeAddType AAddType) {
            if ((byte) AAddType == 0)
                FLeft = ANode;
            else
                FRight = ANode;
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        public object Data { get => FData; set => FData = value; }
        [System.ComponentModel.BrowsableAttribute(false)]
        public TLMDBinaryTreeNode LeftNode { get => FLeft; set => FLeft = value; }
        [System.ComponentModel.BrowsableAttribute(false)]
        public TLMDBinaryTreeNode RightNode { get => FRight; set => FRight = value; }
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool IsLeaf { get => GetIsLeaf(); }
        protected internal virtual void AssignTo(System.MarshalByRefObject Dest) => Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest);
        /// <summary>
        /// The interface members are implemented explicitly and forward to the protected virtual
        /// methods, so a subclass override is reached whether the caller goes through the interface
        /// or through the class.
        /// </summary>
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.AssignTo(System.MarshalByRefObject Dest) {
            this.AssignTo(Dest);
        }

        protected internal virtual void DefineProperties(Borland.Vcl.Classes.TFiler Filer) => Borland.Vcl.Classes.TPersistentHelper.DefineProperties(this, Filer);
        void Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.DefineProperties(Borland.Vcl.Classes.TFiler Filer) {
            this.DefineProperties(Filer);
        }

        protected internal virtual System.MarshalByRefObject GetOwner() => Borland.Vcl.Classes.TPersistentHelper.GetOwner(this);
        System.MarshalByRefObject Borland.Vcl.Classes.__n25f2fd84ce619450d147d096.GetOwner() {
            return this.GetOwner();
        }

        /// <summary>
        /// The new node is handed to TPersistentHelper.Create; Data, LeftNode and RightNode start
        /// out null.
        /// </summary>
        public TLMDBinaryTreeNode() => Borland.Vcl.Classes.TPersistentHelper.Create(this);
        public virtual void Assign(System.MarshalByRefObject Source) => Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source);
        public virtual string GetNamePath() => Borland.Vcl.Classes.TPersistentHelper.GetNamePath(this);
        public virtual Borland.Vcl.Classes.IDesignerNotify GetRootDesigner() => Borland.Vcl.Classes.TPersistentHelper.GetRootDesigner(this);
        public void Free() => Borland.Delphi.System.TObjectHelper.Free(this);
        [return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
        public Borland.Delphi.System.TClass ClassType() => Borland.Delphi.System.TObjectHelper.ClassType(this);
        public static string ClassName(TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass Self) => Borland.Delphi.System.TObjectHelper.ClassName(Self);
        public static bool ClassNameIs(TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass Self, [System.Runtime.InteropServices.In] string Name) => Borland.Delphi.System.TObjectHelper.ClassNameIs(Self, Name);
        [return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
        public static Borland.Delphi.System.TClass ClassParent(TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass Self) => Borland.Delphi.System.TObjectHelper.ClassParent(Self);
        public static System.Type ClassInfo(TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass Self) => Borland.Delphi.System.TObjectHelper.ClassInfo(Self);
        public static bool InheritsFrom(TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass) => Borland.Delphi.System.TObjectHelper.InheritsFrom(Self, AClass);
        public static System.Reflection.MemberInfo MethodAddress(TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass Self, [System.Runtime.InteropServices.In] string AName) => Borland.Delphi.System.TObjectHelper.MethodAddress(Self, AName);
        public static string MethodName(TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass Self, System.Reflection.MemberInfo ACode) => Borland.Delphi.System.TObjectHelper.MethodName(Self, ACode);
        public object FieldAddress([System.Runtime.InteropServices.In] string AName) => Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
        public void Dispatch(ref object Message) => Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
        /// <summary>
        /// Forces the class constructor of Unit to run before the node type is used.
        /// </summary>
        static TLMDBinaryTreeNode() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public partial class TLMDBinaryTreeNodeClass : Borland.Delphi.System.__na21253d601aa31a4612b438b {
            public TLMDBinaryTreeNodeClass() => FInstanceTypeHandle = typeof(TLMDBinaryTreeNode).TypeHandle;
            public static TLMDBinaryTreeNodeClass BinaryTreeNodeClassInstance;

            /// <summary>
            /// Creating the shared instance and then running the node's class constructor ties the
            /// two static initialisations together, whichever type is touched first.
            /// </summary>
            static TLMDBinaryTreeNodeClass() {
                BinaryTreeNodeClassInstance = new TLMDBinaryTreeNode.TLMDBinaryTreeNodeClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDBinaryTreeNode).TypeHandle);
            }

            /// <summary>
            /// Lets code holding only the metaclass create a node without naming the type; the
            /// result is an empty, unlinked node typed as object.
            /// </summary>
            public virtual object CreateInstance() => new TLMDBinaryTreeNode();
        }
    }
}
