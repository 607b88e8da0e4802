/*
 * Detects whether another instance already holds the named mutex: isRunning tries to take it
 * without waiting, and Dispose releases it only when that attempt succeeded.
 */
using System;
using System.Threading;
using System.Windows.Forms;


namespace ParSelection
{
    class JustOneApp : IDisposable
    {
        Mutex myMutex;
        bool mutexOwn;
        public JustOneApp(string name)
        {
            myMutex = new Mutex(false, name);
            mutexOwn = false;
        }
        public bool isRunning()
        {
            mutexOwn = myMutex.WaitOne(0, true);
            return !mutexOwn;

        }
        public void Dispose()
        {
            if (mutexOwn)
                myMutex.ReleaseMutex();
        }
    }

}
