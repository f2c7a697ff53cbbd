// The library's start: builds a few DTOs of its own and runs a few jobs on them.
using Tallabex.Cms.Posts;
using Tallabex.GuestPortal.Basket;
using Tallabex.GuestPortal.Contacts.Dtos;
using Tallabex.GuestPortal.Contacts.Validators;
using Tallabex.GuestPortal.Hospitality;

// A contact form with one bad field: the e-mail address.
var contact = new ContactUsDto
{
    FirstName = "Ada",
    Surname = "Lovelace",
    Email = "ada.example.com",
    DateOfBirth = new DateTime(1985, 12, 10),
    Country = "GB",
};
var result = new ContactUsValidator().Validate(contact);
Console.WriteLine($"Contact form valid: {result.IsValid}");
foreach (var error in result.Errors)
    Console.WriteLine($"  {error.PropertyName}: {error.ErrorMessage}");

// A package with a concession: 2 kids at 50 and 3 guests at 200.
var package = new HospitalityPackageItemDto
{
    Id = 7,
    Name = "Riverside Lounge",
    Price = 200m,
    Concession = true,
    ConcessionPrice = 50,
    ConcessionRatio = 3,
    NumberOfTickets = 5,
    KidsAttending = 2,
    GuestsAttending = 3,
    PackagePost = new HospitalityPackagePostDto { Permalink = "/packages/riverside-lounge" },
};
Console.WriteLine($"Package total: {package.TotalPrice} (kids {package.TotalKidsPrice}, guests {package.TotalGuestsPrice})");

// The basket saved to its cached form and restored.
var cached = new CachedBasketModel();
CachedBasket.CachedBasketModelMapper.Instance.Map(package, cached);
var restored = new HospitalityPackageItemDto();
CachedBasket.CachedBasketMapper.Instance.Map(cached, restored);
Console.WriteLine($"Restored from basket: {restored.Name}, {restored.NumberOfTickets} tickets, total {restored.TotalPrice}, {restored.PackagePost.Permalink}");
