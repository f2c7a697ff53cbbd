/*
 * Holds one parking-place order and tracks whether its vehicle number or chauffeur name was
 * edited. Each of those two setters keeps a hidden original value, and HasChanged compares the
 * current values against those originals.
 */
using System.Extensions;
using System.Text.Json.Serialization;
using Tallabex.Ordering.Hospitality;

namespace Tallabex.GuestPortal.Hospitality
{
    public class CreateParkingPlaceOrderDto
    {
        private string _vehicleNumber;
        private string _chaffeurName;
        private string _originalVehicleNumber;
        private string _originalChaffeurName;

        public int OrderId { get; set; }
        public int EventId { get; set; }
        public int StashId { get; set; }
        public int PackageId { get; set; }
        public int ParkPlaceId { get; set; }
        public string ParkPlaceName { get; set; }
        public string ParkPlaceNumber { get; set; }
        public string ParkZoneName { get; set; }
        public string ParkZoneColor { get; set; }
        public double ParkPlacePrice { get; set; }
        public string VehicleNumber
        {
            get => _vehicleNumber;
            set
            {
                // The original is overwritten on every set while IsNullOrEmpty holds for it, so it
                // keeps the first non-empty value. Setting null, then "AB12", then "CD34" leaves
                // original "AB12" and current "CD34".
                if (_originalVehicleNumber.IsNullOrEmpty())
                {
                    _originalVehicleNumber = value;
                }
                _vehicleNumber = value;
            }
        }
        
        public string VehicleModel { get; set; }
        public string ChaffeurName
        {
            get => _chaffeurName;
            set
            {
                // Same rule as VehicleNumber.
                if (_originalChaffeurName.IsNullOrEmpty())
                {
                    _originalChaffeurName = value;
                }
                _chaffeurName = value;
            }
        }
        public int? HospitalityOrderParkId { get; set; }

        /// <summary>
        /// Uses ordinal string inequality, so setting "CD34" back to "AB12" makes this false again.
        /// </summary>
        public bool HasChanged() =>
            _chaffeurName != _originalChaffeurName ||
            _vehicleNumber != _originalVehicleNumber;
    }
}
