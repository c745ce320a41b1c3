/*
 * Single method Do that receives a boolean condition callback.
 */
using System;

namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    public interface ITimeoutService
    {
        void Do(Func<bool> conditional); 
    }
}
