namespace ArtX.Model
{
    /// <summary>
    /// An entry that a list page can show: an Artist or a Faculty.
    /// </summary>
    public interface IListItem
    {
    }
}
