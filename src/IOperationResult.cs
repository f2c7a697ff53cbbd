using System.Collections.Concurrent;
using Tallabex.Core.DocumentDataStorage;
using Tallabex.Core.Extensions;
using Tallabex.SearchProvider.Domain.Shared.Results;

namespace Tallabex.GuestPortal;

/// <summary>
/// Wraps the data an operation produced.
/// </summary>
public interface IOperationResult<TEntity>
{
    TEntity Data { get; set; }
}
