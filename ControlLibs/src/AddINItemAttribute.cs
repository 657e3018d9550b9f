using System;

namespace ControlLibs
{
    /// <summary>
    /// 标记可作为功能项加载的窗体：所属分类、名称与简称
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class AddINItemAttribute : Attribute
    {
        /// <summary>
        /// All three default to empty, never null, so reading an attribute that sets none of them
        /// gives empty strings.
        /// </summary>
        private string _CategoryItem = "";
        private string _Name = "";
        private string _ShortName = "";
        public string CategoryItem
        {
            get { return _CategoryItem; }
            set { _CategoryItem = value; }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string ShortName
        {
            get { return _ShortName; }
            set { _ShortName = value; }
        }
    }
}
