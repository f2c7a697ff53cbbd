/*
 * Requires CarNumber and Vehicle on a VehicleDto to be non-empty. Each failure message is read
 * from L with its LocalizationKeys entry when the rule fails.
 */
using FluentValidation;
using Tallabex.GuestPortal.Vehicles.Dtos;
using Tallabex.Localization;
using Tallabex.Validators;


namespace Tallabex.GuestPortal.Vehicles.Validators
{
    public class VehicleValidator : BaseValidator<VehicleDto>
    {
        public VehicleValidator()
        {
            RuleFor(c => c.CarNumber).NotEmpty().WithMessage(s => L[LocalizationKeys.CarNumber.VALIDATE_ENTER_CAR_NUMBER]);
            RuleFor(c => c.Vehicle).NotEmpty().WithMessage(s => L[LocalizationKeys.Vehicle.VALIDATE_ENTER_VEHICLE]);
        }
    }
}
