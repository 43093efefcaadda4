/*
 * Declares a contract with one method that returns an object array.
 */
namespace Multilingual
{
    public interface IMultilingualForm
    {
        object[] MultilingualControls();
    }
}
