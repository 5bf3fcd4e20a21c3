namespace dranevan
{
    /// <summary>
    /// 待发送的一条短信：订单的 sales_guid 和短信记录
    /// </summary>
    class SmsRd
    {
        public string guid;
        public string sms;
    }
}
