using System;

namespace Entity
{
    /// <summary>
    /// 操作员标志的取值，与 FZ_Operator 的 IsLocked、IsRoot 列对应
    /// </summary>
    public class BaseEnum
    {
        /// <summary>
        /// 锁定状态：0 正常，1 锁定
        /// </summary>
        public enum FILT_IS_LOCKED
        {
            ISLOCKED_UNLOCK = 0,
            ISLOCKED_LOCKED = 1
        }

        /// <summary>
        /// 超级管理员：0 普通管理员，1 超级管理员
        /// </summary>
        public enum FILT_IS_ROOT
        {
            ISROOT_NOT = 0,
            ISROOT_ROOT = 1
        }
    }
}
