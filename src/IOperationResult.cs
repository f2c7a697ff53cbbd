/*
 * Generic contract for a result that exposes a settable Data payload of type TEntity.
 */
using System.Collections.Concurrent;

namespace Tallabex.GuestPortal;

public interface IOperationResult<TEntity>
{
    TEntity Data { get; set; }
}
