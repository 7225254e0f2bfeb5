// Stand-in that completes Mono's System.Windows.Forms.MaskedTextBox, compiled into the program
// only when not building on Windows (see README). Mono's ValidateText() throws
// NotImplementedException and Mono gives a derived class no way to raise TypeValidationCompleted;
// this adds both and nothing else.
extern alias SWF;

namespace System.Windows.Forms
{
    public class MaskedTextBox : SWF::System.Windows.Forms.MaskedTextBox
    {
        public new event TypeValidationEventHandler TypeValidationCompleted;

        /// <summary>
        /// Parses Text with the static Parse(string) of ValidatingType and reports the result.
        /// </summary>
        public new object ValidateText()
        {
            TypeValidationEventArgs result;
            try
            {
                object value = ValidatingType.GetMethod("Parse", new[] { typeof(string) }).Invoke(null, new object[] { Text });
                result = new TypeValidationEventArgs(ValidatingType, true, value, "");
            }
            catch (Reflection.TargetInvocationException e)
            {
                Exception cause = e.InnerException;
                result = new TypeValidationEventArgs(ValidatingType, false, null, cause.GetType().Name + ": " + cause.Message);
            }
            TypeValidationCompleted?.Invoke(this, result);
            return result.ReturnValue;
        }
    }
}
