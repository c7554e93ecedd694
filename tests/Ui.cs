using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Drives a form through its own members, and answers the dialogs and message boxes it opens.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string Repo = Path.GetFullPath( Path.Combine( Out, "..", "..", "..", ".." ) );

        public static string Out { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        public static object Call( object o, string name, params object[] args )
        {
            Type type = o as Type ?? o.GetType( );
            return type.GetMethod( name, All ).Invoke( o is Type ? null : o, args );
        }

        public static T Get<T>( object o, string name )
        {
            return ( T )o.GetType( ).GetField( name, All ).GetValue( o );
        }

        public static void Set( object o, string name, object value )
        {
            o.GetType( ).GetField( name, All ).SetValue( o, value );
        }

        public static void Click( object form, string button )
        {
            Call( form, button + "_Click", null, EventArgs.Empty );
        }

        static Timer timer;

        // Each form that opens from now on is handed to the next step, run from the form's message
        // loop, and one that opens after the last step is closed. The list returned names each
        // form: a message box as "title|text", another form by its type.
        public static List<string> Answer( params Action<Form>[] steps )
        {
            if ( timer != null ) timer.Dispose( );
            List<string> shown = new List<string>( );
            HashSet<Form> seen = new HashSet<Form>( Application.OpenForms.Cast<Form>( ) );
            Queue<Action<Form>> queue = new Queue<Action<Form>>( steps );
            timer = new Timer { Interval = 50 };
            timer.Tick += ( s, e ) =>
            {
                foreach ( Form f in Application.OpenForms.Cast<Form>( ).ToList( ) )
                {
                    if ( !f.Visible || !seen.Add( f ) ) continue;
                    FieldInfo text = f.GetType( ).GetField( "msgbox_text", All );
                    shown.Add( text != null ? f.Text + "|" + text.GetValue( f ) : f.GetType( ).Name );
                    Action<Form> step = queue.Count > 0 ? queue.Dequeue( ) : g => g.Close( );
                    f.BeginInvoke( step, f );
                }
            };
            timer.Start( );
            return shown;
        }

        // A step that presses a file dialog's button.
        public static Action<Form> Press( string text )
        {
            return f => Descendants( f ).OfType<Button>( ).First( b => b.Text == text ).PerformClick( );
        }

        static IEnumerable<Control> Descendants( Control parent )
        {
            return parent.Controls.Cast<Control>( ).SelectMany( c => new[] { c }.Concat( Descendants( c ) ) );
        }

        // A step that closes a dialog or message box with this result.
        public static Action<Form> Reply( DialogResult result )
        {
            return f => f.DialogResult = result;
        }
    }
}
