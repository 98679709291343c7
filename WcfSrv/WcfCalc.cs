/*
 * Returns a new CalcInfo echoing both parameters, prefixing Method with back_ and adding 999 to
 * Result.
 */
using System;
using Srv.Interface;

namespace WcfSrv
{
    public class WcfCalc : ICalc
    {
        public CalcInfo Calc(CalcInfo pInfo)
        {
            CalcInfo vResult = new CalcInfo();
            vResult.Method = String.Format("back_{0}", pInfo.Method);
            vResult.Para1 = pInfo.Para1;
            vResult.Para2 = pInfo.Para2;
            // Example: an incoming Result of 1 comes back as 1000.
            vResult.Result = pInfo.Result + 999;

            return vResult;
        }
    }
}
