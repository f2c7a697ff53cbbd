/*
 * Provides one fixed set of string constants, grouped in a settings region, so callers can refer
 * to each value by member name instead of repeating the literal. Because each member is const, its
 * value is compiled into the calling code, so changing a string needs those callers rebuilt too.
 */
namespace Tallabex.GuestPortal.Settings;

public static class GuestPortalSettings
{
    private const string Prefix = "GP";

    #region settings
    /// <summary>
    /// Values don't follow one naming pattern: some start with "GP" (this one, GPFAQUrl) and most
    /// don't, so read the literal rather than infer it from the member name.
    /// </summary>
    public const string Avatar = "GPAvatar";
    /// <summary>
    /// Theme holds "GuestPortalTheme", while the member named GuestPortalTheme below holds
    /// "GPGuestPortalTheme"; these are two different strings, so pick the member by its value.
    /// </summary>
    public const string Theme = "GuestPortalTheme";
    public const string TermsAndConditions = "TermsAndConditions";
    /// <summary>
    /// FaqText's value is only "FAQ", unlike the "GP"-prefixed value of FaqPdfUrl beside it.
    /// </summary>
    public const string FaqText = "FAQ";
    public const string FaqPdfUrl = "GPFAQUrl";
    public const string ShowGuestInvitation = "ShowGuestInvitation";
    public const string AllowSendingMessagesFunctionality = "AllowSendingMessagesFunctionality";
    public const string PORequirePDF = "PORequirePDF";
    public const string HidePlaceOrderComments = "HidePlaceOrderComments";
    public const string CustomBeverageQuantity = "CustomBeverageQuantity";
    public const string HideSuitesServingTime = "HideSuitesServingTime";
    public const string HideLoungesServingTime = "HideLoungesServingTime";
    /// <summary>
    /// Values are compared character for character, so word forms and spellings here and below must
    /// be kept exactly as written.
    /// </summary>
    public const string AutomaticGeneratePDFForEnhancements = "AutomaticGeneratePDFForEnhancements";
    public const string LoadManuelPDFForEnhancements = "LoadManuelPDFForEnhancements";
    public const string ShowLastOrder = "ShowLastOrder";
    public const string GPLoginLogo = "GPLoginLogo";
    public const string GPInfoUrl = "GPInfoUrl";
    public const string EnableLoadManualPdfForBeveragePackage = "EnableLoadManualPdfForBeveragePackage";
    public const string GuestPortalFromAddress = "GuestPortalFromAddress";
    public const string GuestPortalFromDisplayName = "GuestPortalFromDisplayName";
    public const string GuestInvitationFooterMapLink = "GPGuestInvitationFooterMapLink";
    public const string GuestInvitationFooterWeatherLink = "GPGuestInvitationFooterWeatherLink";
    public const string GuestPortalTheme = "GPGuestPortalTheme";
    public const string EnableGuestToAddSuite = "EnableGuestToAddSuite";
    public const string EditEventBeverageMenus = "EditEventBeverageMenus";
    public const string PresentGatesOpenTime = "PresentGatesOpenTime";
    public const string InvoiceBankDetails = "InvoiceBankDetails";
    public const string GuestInvoiceContactEmail = "GuestInvoiceContactEmail";
    public const string ShowItemPriceForConsumptionBar = "ShowItemPriceForConsumptionBar";
    public const string EnableAlwaysAllergens = "EnableAlwaysAllergens";
    public const string GPUpcomingEventTitle = "GPUpcomingEventTitle";
    public const string GPConfirmedEventTitle = "GPConfirmedEventTitle";
    public const string AutomaticGenerationPDFForBeverageMenus = "AutomaticGenerationPDFForBeverageMenus";
    public const string DisableAccountEditInGuestPortal = "DisableAccountEditInGuestPortal";
    public const string TicketMasterSeasonId = "TicketMasterSeasonId";
    public const string TicketMasterExpirationTime = "TicketMasterExpirationTime";
    public const string ShowHospitalitySaleSiteInPreviewMode = "ShowHospitalitySaleSiteInPreviewMode";
    /// <summary>
    /// The value "3rdPartSaleSite" shares little with the member name, so searching for this
    /// setting by text needs the literal.
    /// </summary>
    public const string ThirdPartySalesSiteUrl = "3rdPartSaleSite";
    public const string ShowGuestAvatar = "ShowGuestAvatar";
    public const string RestrictInvitationOnlyForSuites = "RestrictInvitationOnlyForSuites";
    public const string TableLockTime = "TableLockTime";
    public const string ShowPayOnEventDay = "ShowPayOnEventDay";
    public const string ShowAccessability = "ShowAccessability";
    public const string ShowNoBeverageSelectedConfirmation = "ShowNoBeverageSelectedConfirmation";
    /// <summary>
    /// All values in this region are distinct strings; a new entry should keep that, since nothing
    /// here checks for duplicates.
    /// </summary>
    public const string InvoiceNumberTitle = "InvoiceNumberTitle";
    #endregion
}
