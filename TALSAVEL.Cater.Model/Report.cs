/*
 * Defines an entity with only a default constructor and no data members.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Report:实体类
    /// </summary>
    public class Report
    {
        public Report()
        { }
        #region Model
        #endregion Model
    }
}
