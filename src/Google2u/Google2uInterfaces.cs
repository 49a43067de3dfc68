/*
 * A database hands back rows by string key, and a row hands back strings by column id.
 */
namespace Google2u
{
    public interface IGoogle2uDB
    {
        IGoogle2uRow GetGenRow(string in_rowString);
    }

    public interface IGoogle2uRow
    {
        string GetStringData(string in_colID);
    }
}
