/*
 * Two one-method contracts: supplying a folder path and reporting validity.
 */
namespace CaltaRa.CommonAssets
{
    public interface IBrowse
    {
        string FolderPath();
    }

    public interface IValidation
    {
        bool Validate();
    }
}
