namespace ControlLibs
{
    /// <summary>
    /// 基础输入类型。Values are the numbers stored in the int fields the callers compare them with;
    /// each matches the plain number the neighbouring code writes for the same case.
    /// </summary>
    public static class BaseInputType
    {
        /// <summary>
        /// 消费类型 (BillItemInfo.ConsumeType)
        /// </summary>
        public enum ConsumeType
        {
            普通消费 = 0,
            普通计次 = 1,
            循环计次 = 2,
            折扣套餐 = 3
        }
        /// <summary>
        /// 性别 (BrandInfo.Gender: 1 女性, 2 男性)
        /// </summary>
        public enum MemberGender
        {
            女 = 1,
            男 = 2
        }
        public enum YesOrNo
        {
            No = 0,
            Yes = 1
        }
        /// <summary>
        /// 流水牌图标，值为 ImageList 中的序号
        /// </summary>
        public enum RunningIcoType
        {
            在钟 = 0
        }
        /// <summary>
        /// 服务工序状态 (0: 服务中)
        /// </summary>
        public enum ProcessPressType
        {
            服务中 = 0
        }
        /// <summary>
        /// 提成轮单方式 (TurnType 0)
        /// </summary>
        public enum RoyaltyTurnType
        {
            工号绑定 = 0
        }
        /// <summary>
        /// 计次套餐类型 (0: 每个项目各自限次, 其他: 循环计次)
        /// </summary>
        public enum SuitType
        {
            项目计次 = 0,
            循环计次 = 1
        }
    }
}
