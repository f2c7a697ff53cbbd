namespace Tallabex.GuestPortal.Hospitality;

/// <summary>
/// The result of an order call. All values are set only at construction and compare by value.
/// </summary>
public record OrderResult
{
    private readonly OrderStatusResult _status;
    public OrderStatusResult Status
    {
        get => _status;
        init => _status = value;
    }

    private readonly string _message;
    public string Message
    {
        get => _message;
        init => _message = value;
    }

    private readonly int _orderId;
    public int OrderId 
    {         
        get => _orderId;
        init => _orderId = value;
    }
}
