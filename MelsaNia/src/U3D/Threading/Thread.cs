/*
 * Wraps a System.Threading.Thread with implicit conversions both ways. Start hands the wrapper
 * itself to the inner thread as its start argument.
 */
using System.Threading;

namespace U3D.Threading
{
    public class Thread
    {
        System.Threading.Thread m_impl;

        public static implicit operator System.Threading.Thread(Thread t)
        {
            return t.m_impl;
        }

        public static implicit operator Thread(System.Threading.Thread t)
        {
            return new Thread { m_impl = t };
        }

        public void Start(Thread th)
        {
            m_impl.Start(th);
        }
    }
}
