/*
 * Carries five descriptive strings for a goods item, each passed unchanged through a get/set
 * property with no checks, so null or empty values are stored and returned exactly as given.
 */
namespace Entity
{
    public class GoodsInfo
    {
        private string _GoodsName;
        private string _UnitName;
        private string _Model;
        private string _Barcode;
        private string _PArea;

        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }
        public string Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }
        public string PArea
        {
            get { return _PArea; }
            set { _PArea = value; }
        }
    }
}
