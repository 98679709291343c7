/*
 * WCF service contract exposing one operation that exchanges CalcInfo objects.
 */
using System.ServiceModel;

namespace Srv.Interface
{
    [ServiceContract]//声明服务的接口
    public interface ICalc
    {
        [OperationContract]//声明具体服务方法
        CalcInfo Calc(CalcInfo pInfo);
    }
}
