/*
 * A data holder for one card record: name, company, shop, pos and url text, plus station, revoked
 * and sort fields. The properties store and return values unchanged, and nothing here checks the
 * values or links them to each other.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Card:实体类
    /// </summary>
    public class Card
    {
        public Card()
        { }
        #region Model
        /// <summary>
        /// Every string field starts null and every int field starts at 0 until it is set.
        /// </summary>
        private string _card_id;
        private string _cardname;
        private string _companyname;
        private string _shopname;
        private string _shopid;
        private string _posid;
        private string _url;
        private string _stationid;
        private int _isrevoked;
        private int _sort;
        private string _brief;
        /// <summary>
        /// CardStr1, CardStr2, CardInt1 and CardInt2 carry no fixed meaning in this class; their
        /// use depends only on whoever fills them.
        /// </summary>
        private string _cardstr1;
        private string _cardstr2;
        private int _cardint1;
        private int _cardint2;
        public string Card_id
        {
            set { _card_id = value; }
            get { return _card_id; }
        }
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
        public string CompanyName
        {
            set { _companyname = value; }
            get { return _companyname; }
        }
        public string ShopName
        {
            set { _shopname = value; }
            get { return _shopname; }
        }
        public string ShopId
        {
            set { _shopid = value; }
            get { return _shopid; }
        }
        public string PosId
        {
            set { _posid = value; }
            get { return _posid; }
        }
        /// <summary>
        /// Url is kept as plain text and is not parsed or validated here.
        /// </summary>
        public string Url
        {
            set { _url = value; }
            get { return _url; }
        }
        public string StationID
        {
            set { _stationid = value; }
            get { return _stationid; }
        }
        /// <summary>
        /// IsRevoked is an int, so any value can be stored; this class does not limit it to 0 or 1.
        /// </summary>
        public int IsRevoked
        {
            set { _isrevoked = value; }
            get { return _isrevoked; }
        }
        public int Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public string Brief
        {
            set { _brief = value; }
            get { return _brief; }
        }
        public string CardStr1
        {
            set { _cardstr1 = value; }
            get { return _cardstr1; }
        }
        public string CardStr2
        {
            set { _cardstr2 = value; }
            get { return _cardstr2; }
        }
        public int CardInt1
        {
            set { _cardint1 = value; }
            get { return _cardint1; }
        }
        public int CardInt2
        {
            set { _cardint2 = value; }
            get { return _cardint2; }
        }
        #endregion Model
    }
}
