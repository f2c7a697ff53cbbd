// Stand-in for the maker's Tallabex.Localization package, which can't be had: only the members that src/ uses.
using System.Globalization;

namespace Tallabex.Localization;

/// <summary>
/// Has no translations loaded, so it gives the text itself, formatted with its arguments.
/// </summary>
public class Localizer
{
    public string this[string text, params object[] arguments] =>
        arguments.Length == 0 ? text : string.Format(CultureInfo.CurrentCulture, text, arguments);
}

public static class LocalizationKeys
{
    public static class UserPassword
    {
        public const string VALIDATE_CURRENT_PASSWORD = "Please enter your current password.";
    }

    public static class CarNumber
    {
        public const string VALIDATE_ENTER_CAR_NUMBER = "Please enter the car number.";
    }

    public static class Vehicle
    {
        public const string VALIDATE_ENTER_VEHICLE = "Please enter the vehicle.";
    }
}
