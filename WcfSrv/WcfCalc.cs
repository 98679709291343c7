using System;
using Srv.Interface;

namespace WcfSrv
{
    public class WcfCalc : ICalc
    {
        public CalcInfo Calc(CalcInfo pInfo)
        {
            // Fresh object, so the request stays unchanged.
            CalcInfo v = new CalcInfo();
            v.Method = String.Format("back_{0}", pInfo.Method);
            v.Para1 = pInfo.Para1;
            v.Para2 = pInfo.Para2;
            // Adds to the incoming Result, ignoring Para1/Para2: 1 returns 1000.
            v.Result = pInfo.Result + 999;

            return v;
        }
    }
}
