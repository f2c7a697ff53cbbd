/*
 * Provides phone-number checks for FluentValidation custom rules, plus a mask, a placeholder, a
 * one-digit pattern and a length limit. ValidatePhone first counts digits: exactly 10 for "+44",
 * otherwise 4 to 30. It then checks the format with CheckValidPhoneNumber. Both failures can be
 * added to the same context. Any code other than "+44" gets an empty mask and placeholder.
 */
using FluentValidation;

namespace Tallabex.GuestPortal.Validators
{
    public static class PhoneValidator
    {
        public static string GenerateMask(string phoneCode) =>
            phoneCode == "+44" ? "(***) ***-****" : "";
        public static string GeneratePlaceholder(string phoneCode) =>
            phoneCode == "+44" ? "(000) 000-0000" : "";
        public static string PhonePattern { get; } = "[0-9]";

        public static int MaxLength { get; } = 30;

        public static void ValidatePhone<T>(string? phoneNumber, string? phoneCode, ValidationContext<T> ctx)
        {
            // A null number is counted as empty: it has 0 digits and fails the count, but the
            // empty string passes the format check. "(123) 456-7890" has 10 digits and passes for
            // "+44".
            int numDigits = (phoneNumber ?? "").Count(char.IsDigit);
            if (phoneCode == "+44")
            {
                if (numDigits != 10)
                    ctx.AddFailure("Phone number must be 10 digits");
            }
            else
            {
                // Both bounds are inclusive: 4 and 30 digits pass, while 3 and 31 fail.
                if (numDigits < 4 || numDigits > 30)
                    ctx.AddFailure("Phone number must be at least 4 and less than 30 digits");
            }

            var (isValid, errMsg) 
                = CheckValidPhoneNumber(phoneNumber ?? "");
            if (!isValid)
            {
                ctx.AddFailure(errMsg);
            }
        }

        /// <summary>
        /// Returns a flag and a message. ValidatePhone uses the message only when the flag is
        /// false.
        /// </summary>
        private static (bool isValid, string message) CheckValidPhoneNumber(string textToCheck)
        {
            // Only valid phone number chars are digits, parantheses, dashes, and blank spaces.
            bool invalid = !textToCheck.All(c => char.IsDigit(c) || c == '(' || c == ')' || c == '-' || char.IsWhiteSpace(c));
            if (invalid)
            {
                return (false, "Phone number can only contain digits, empty spaces and at most one set of parantheses and/or a dash appearing after the parantheses.");
            }

            // IndexOf gives the first occurrence, or -1 when the character is absent. The count
            // check below means each of these characters can appear at most once before the
            // indices matter.
            var parenLeftIndex = textToCheck.IndexOf('(');
            var parenRightIndex = textToCheck.IndexOf(')');
            var dashIndex = textToCheck.IndexOf('-');
            var numLeftParen = textToCheck.Count(c => c == '(');
            var numRightParen = textToCheck.Count(c => c == ')');
            var numDashes = textToCheck.Count(c => c == '-');

            // Cases:
            if ((numLeftParen > 1) || (numRightParen > 1) ||
                (numLeftParen != numRightParen) || (numDashes > 1))
            {
                // More than one set of parantheses;
                // More than one right paren;
                // More than one dash.
                return (false, "Phone number cannot have more than one set of prantheses or more than one dash.");
            }
            // Rejects inputs such as "-123" and "123-".
            if (textToCheck.StartsWith('-') || textToCheck.EndsWith('-'))
            {
                return (false, "Phone number cannot start or end with a dash.");
            }
            // With no parentheses both indices are -1, so this is false and the number goes on to
            // the check below.
            if ((parenLeftIndex + 1) == parenRightIndex)
            {
                return (false, "Phone number cannot have empty parantheses.");
            }
            // Takes the number when there is one ordered pair with any dash after ")", or when
            // there are no parentheses. "(12)-34" passes: left 0 < right 3 and dash 4 > 3.
            // "123-456" passes with no parentheses.
            if (((numLeftParen == 1) && (numRightParen == 1) &&
                (parenLeftIndex < parenRightIndex) &&
                ((numDashes == 0) || ((dashIndex > parenRightIndex)))) ||
                ((numLeftParen == 0) && (numRightParen == 0)))
            {
                // Exactly one set of parantheses that are properly ordered;
                // No parantheses.
                return (true, "Valid phone number.");
            }
            // Reached for ")12(" (right before left) or for "12-(34)" (dash at 2, before ")" at
            // 6).
            return (false, "Phone number can only contain digits, empty spaces and at most one set of parantheses and/or a dash appearing after the parantheses.");
        }

    }
}
