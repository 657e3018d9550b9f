using System;

namespace RetailShop
{
    /// <summary>
    /// 标记窗体的功能分类与名称
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AddINItemAttribute : Attribute
    {
        /// <summary>
        /// 功能分类
        /// </summary>
        public string CategoryItem { get; set; }

        /// <summary>
        /// 功能名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 简称（窗体类名）
        /// </summary>
        public string ShortName { get; set; }
    }
}
