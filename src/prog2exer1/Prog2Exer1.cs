/*
 * Starts the program by creating a customer form and making it visible. The class holds no state.
 */
namespace prog2exer1
{
    public class Prog2Exer1 : java.lang.Object
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
            {
                159, 160, 102, 105
            })]
        public static void main(string[] args)
        {
            CustomerForm customerForm = new CustomerForm();
            // Showing the form is the last step of main, and main does not wait for the form to
            // close.
            customerForm.setVisible(true);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(12)]
        public Prog2Exer1()
            : base()
        {
        }
    }
}
