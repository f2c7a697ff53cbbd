/*
 * A record carrying a setting key and its new value, both marked [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace Tallabex.GuestPortal.Settings.Dtos;

public record ChangeSettingDto
{
    [Required]
    public string Key { get; set; }
    
    [Required]
    public string Value { get; set; }
}
