/*
 * Serializable data contract carrying an operation name, two decimal operands and a result, sent
 * to and returned from ICalc.Calc.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Srv.Interface
{
    [Serializable]//标记可序列化
    [DataContract]//标记为数据契约,使WCF整个系统通过DataContract来实现序列化数据的表示,传递和重建。
    public class CalcInfo
    {
        /// <summary>
        /// Method is a plain string; the contract itself restricts no values.
        /// </summary>
        [DataMember]//指定该属性的值将参与到序列化过程中,要求属性可以读取
        public String Method { get; set; }
        [DataMember]
        public Decimal Para1 { get; set; }
        [DataMember]
        public Decimal Para2 { get; set; }
        [DataMember]
        public Decimal Result { get; set; }
    }
}
