namespace dranevan.zentelix
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "mfcSoap", Namespace = "http://tempuri.org/")]
    public partial class mfc : SoapHttpClientProtocol
    {
        public mfc()
        {
            this.Url = global::dranevan.Properties.Settings.Default.dranevan_zentelix_mfc;
        }

        /// <summary>
        /// 登录验证
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/V64", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool V64([XmlElement(DataType = "base64Binary")] byte[] data)
        {
            object[] results = this.Invoke("V64", new object[] { data });
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 下载新订单，retbyte 为 UTF8 编码的订单记录
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/V65", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool V65([XmlElement(DataType = "base64Binary")] byte[] data, [XmlElement(DataType = "base64Binary")] out byte[] retbyte)
        {
            object[] results = this.Invoke("V65", new object[] { data });
            retbyte = ((byte[])(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 上传短信
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/V72", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool V72([XmlElement(DataType = "base64Binary")] byte[] data)
        {
            object[] results = this.Invoke("V72", new object[] { data });
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 激活/作废礼券，ret 为不能处理的礼券卡号
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/V85", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool V85([XmlElement(DataType = "base64Binary")] byte[] data, ref string ret)
        {
            object[] results = this.Invoke("V85", new object[] { data, ret });
            ret = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 是否有新订单，haveData 为新订单数量
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/V87", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool V87([XmlElement(DataType = "base64Binary")] byte[] data, ref int haveData)
        {
            object[] results = this.Invoke("V87", new object[] { data, haveData });
            haveData = ((int)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 短信余额
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/V96", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool V96([XmlElement(DataType = "base64Binary")] byte[] data, [XmlElement(DataType = "base64Binary")] out byte[] retbyte)
        {
            object[] results = this.Invoke("V96", new object[] { data });
            retbyte = ((byte[])(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 删除经销商
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/V97", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool V97([XmlElement(DataType = "base64Binary")] byte[] data, string flag)
        {
            object[] results = this.Invoke("V97", new object[] { data, flag });
            return ((bool)(results[0]));
        }
    }
}
