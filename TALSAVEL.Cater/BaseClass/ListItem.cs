/*
 * Pairs an ID with display text. ToString returns Name, so list controls that show items by
 * ToString display the name.
 */
namespace TALSAVEL.Cater.BaseClass
{
    /// <summary>
    /// 列表框项：ID为值，Name为显示文字
    /// </summary>
    public class ListItem
    {
        public string ID { get; set; }
        public string Name { get; set; }

        public ListItem(string id, string name)
        {
            ID = id;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
