/*
 * Wraps an operation's payload in Data behind IOperationResult; the non-generic OperationResult
 * fixes that payload type to bool.
 */
namespace Tallabex.GuestPortal
{
    public class OperationResult : OperationResult<bool>
    {
        public OperationResult() : base() { }
    }


    public class OperationResult<TEntity> : IOperationResult<TEntity>
    {
        public TEntity Data { get; set; }

        public OperationResult() : base()
        {
        }
        public OperationResult(TEntity data) : base()
        {
            Data = data;
        }
    }
}
