/*
 * Publishes the inherited hook settings of TLMDCustomHookComponent and adds an OnMessage event
 * that holds at most one handler. When the base class triggers its before-process step, the
 * override runs the inherited handling first. It then passes the same message and Handled flag by
 * reference to the handler, which can change either one. Adding a handler replaces the stored one,
 * and removing clears it only when the given delegate equals the stored one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
    public partial class TLMDHookComponent : TLMDCustomHookComponent
    {
        protected internal override void TriggerBeforeProcessEvent(ref TMessage Msg, ref bool Handled)
        {
            base.TriggerBeforeProcessEvent(ref Msg, ref Handled);
            // Runs after the base call, so the handler sees any change the base made to Msg or
            // Handled.
            if (FOnMessage != null) FOnMessage(this, ref Msg, ref Handled);
        }

        public TLMDHookComponent(Component aOwner) : base(aOwner)
        {
        }

        // Properties Get/Set

        public string About{ [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] get { return base.About;} [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar] set { base.About = value; } }

        public bool stored_About() { return base.stored_About(); }

        [DefaultValue((short)(-1)), Browsable(true)]
        public bool Active{ get { return base.Active;} set { base.Active = value; } }

        public TControl Control{ get { return base.Control;} set { base.Control = value; } }

        public bool stored_Control() { return base.stored_Control(); }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDHookEvent get_OnMessage()
        {
            return FOnMessage;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMessage(TLMDHookEvent Value)
        {
            FOnMessage = Value;
        }

        public event TLMDHookEvent OnMessage {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                set_OnMessage(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (object.Equals(get_OnMessage(), value)) set_OnMessage(null);
            }
        }
    }
}
