/*
 * Lists the display formats a date-time picker can take.
 */
namespace BrimeVik.DateTimePickerControl
{
    public enum DateTimePickerFormat
    {
        Long,
        /// <summary>
        /// LongDate is an alias sharing Long's value, so the two compare equal.
        /// </summary>
        LongDate = Long,
        Short
    }
}
