/*
 * Declares a database operation result: message, success flag, optional exception, the affected
 * entity, and two BuildResult overloads.
 */
using System;

namespace SelviTor.Interface
{
    public interface IRTModelDbResult
    {
        string Message { get; set; }
        bool Successful { get; set; }
        Exception Ex { get; set; }
        IRTModel TransactionEntity { get; set; }
        IRTModelDbResult BuildResult(string message, bool successful);
        IRTModelDbResult BuildResult(string message, bool successful, Exception ex);
    }
}
