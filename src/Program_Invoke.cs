/*
 * Provides helpers for finding an open form and for running a delegate on the thread that owns a
 * control or form. GetWindow looks up an open form by the name of its type. The ControlInvoke and
 * FormInvoke overloads pass zero to four arguments through Invoke, which blocks the calling thread
 * until the delegate has run on the UI thread. Each overload acts only when InvokeRequired is
 * true, so a call made on the owning thread runs nothing.
 */
using System;
using System.Windows.Forms;
namespace HouseHeatingTerminal
{
    internal static partial class Program
    {
        #region Invoc. Methodes

        /// <summary>
        /// OpenForms is indexed by each form's Name, so this finds a form only when its Name equals
        /// its class name, as the designer sets it. The result is null when no such form is open.
        /// </summary>
        public static T GetWindow<T>() where T : Form
        {
            return Application.OpenForms[typeof(T).Name] as T;
        }

        
        public static void ControlInvoke(Control control, Action method) {
            // The same InvokeRequired test guards every overload below, and the data arguments are
            // passed in their declared order.
            if (control.InvokeRequired) { control.Invoke(method); }
        }

        public static void FormInvoke(Form form, Action method)
        {
            if (form.InvokeRequired) { form.Invoke(method); }
        }

        /////////////////////////////////////////////////////////////////////////////

        public static void ControlInvoke<T>(Control control, Action<T> method, T data)
        {
            if (control.InvokeRequired) { control.Invoke(method, data); }
        }


        public static void FormInvoke<T>(Form form, Action<T> method, T data)
        {
            if (form.InvokeRequired) { form.Invoke(method, data); }
        }



        /////////////////////////////////////////////////////////////////////////////

        public static void ControlInvoke<T1, T2>(Control control, Action<T1, T2> method, T1 data1, T2 data2)
        {
            if (control.InvokeRequired) { control.Invoke(method, data1, data2); }

        }

        public static void FormInvoke<T1, T2>(Form form, Action<T1, T2> method, T1 data1, T2 data2)
       {
            if (form.InvokeRequired) { form.Invoke(method, data1, data2); }

       }

        /////////////////////////////////////////////////////////////////////////////

        public static void ControlInvoke<T1, T2, T3>(Control control, Action<T1, T2, T3> method, T1 data1, T2 data2, T3 data3)
        {
            if (control.InvokeRequired) { control.Invoke(method, data1, data2, data3); }

        }

        public static void FormInvoke<T1, T2, T3>(Form form, Action<T1, T2, T3> method, T1 data1, T2 data2, T3 data3)
        {
            if (form.InvokeRequired) { form.Invoke(method, data1, data2, data3); }

        }

        /////////////////////////////////////////////////////////////////////////////

        public static void ControlInvoke<T1, T2, T3, T4>(Control control, Action<T1, T2, T3, T4> method, T1 data1, T2 data2, T3 data3, T4 data4)
        {
            if (control.InvokeRequired) { control.Invoke(method, data1, data2, data3, data4); }

        }

        public static void FormInvoke<T1, T2, T3, T4>(Form form, Action<T1, T2, T3, T4> method, T1 data1, T2 data2, T3 data3, T4 data4)
        {
            if (form.InvokeRequired) { form.Invoke(method, data1, data2, data3, data4); }

        }

        #endregion

    }
}
