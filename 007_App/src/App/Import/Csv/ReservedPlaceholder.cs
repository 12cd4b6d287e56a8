/*
 * Declares an empty class with no members in the CSV import namespace.
 */
namespace App.Import.Csv
{
    class ReservedPlaceholder
    {
    }
}
