/*
 * Runs prog2exer1.Prog2Exer1.main with the arguments passed through Startup.glob, returning 0 on
 * normal completion or 1 after any exception is reported to the thread's group.
 */
using IKVM.Attributes;
using ikvm.runtime;
using java.lang;
using System;

internal class Module
{
    [STAThread]
    public static int Main(string[] a)
    {
        try
        {
            Startup.enterMainThread();
            prog2exer1.Prog2Exer1.main(Startup.glob(a, 0));
            return 0;
        }
        catch (System.Exception e)
        {
            System.Exception ex = Util.mapException(e);
            Thread currentThread = Thread.currentThread();
            currentThread.getThreadGroup().uncaughtException(currentThread, ex);
            return 1;
        }
        finally
        {
            // Runs on both paths, so exitMainThread always pairs with the enterMainThread call.
            Startup.exitMainThread();
        }
    }
}
