/*
 * Rejects a parking place order whose vehicle number is empty, and asks the guest to select a
 * vehicle.
 */
using Tallabex.GuestPortal.Hospitality;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Invoices.Validators;

public class CreateParkingPlaceOrderDtoValidator : BaseValidator<CreateParkingPlaceOrderDto>
{
    public CreateParkingPlaceOrderDtoValidator()
    {
        RuleFor(c => c.VehicleNumber)
            .NotEmpty()
            .WithMessage(s => "Please select a vehicle");
    }

}
