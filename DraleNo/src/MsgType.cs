namespace DraleNo
{
    /// <summary>
    /// Members take implicit values 0, 1, 2, so reordering or inserting members renumbers them.
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 通知文本消息（日程、应用名），需要指定understand和specific
        /// </summary>
        NotifyTxt,

        /// <summary>
        /// 通知BLE数据
        /// </summary>
        BleData,

        /// <summary>
        /// 通知BLE设备
        /// </summary>
        BleDevice,
    }
}
