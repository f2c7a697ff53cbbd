/*
 * Checks a purchase order entry: date, number and amount must each be non-empty, and the comment
 * may not exceed 120 characters.
 */
using FluentValidation;
using Tallabex.GuestPortal.Payment.Dtos;
using Tallabex.Validators;

namespace Tallabex.GuestPortal.Payment.Validators
{
    public class PurchaseOrderValidator : BaseValidator<PurchaseOrderDto>
    {
        public PurchaseOrderValidator()
        {
            RuleFor(c => c.Date).NotEmpty().WithMessage(s => L["Please enter a purchase order date"]);
            RuleFor(c => c.Number).NotEmpty().WithMessage(s => L["Please enter a purchase order number"]);
            // NotEmpty also fails when Amount holds its type's default value, not only when it is
            // missing.
            RuleFor(c => c.Amount).NotEmpty().WithMessage(s => L["Please enter a purchase order amount"]);
            // MaximumLength lets a null comment pass, so the comment stays optional.
            RuleFor(po => po.Comment).MaximumLength(120).WithMessage(po => L["The comment should be no longer than 120 characters"]);
        }
    }
}
