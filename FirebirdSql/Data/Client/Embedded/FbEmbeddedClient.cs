/*
 * Exposes the Firebird embedded server's C API to managed code through the IFbClient interface, so
 * callers can attach databases, run DSQL statements, manage transactions, move blob and array data
 * and use the services manager. Each private extern binds one export of the native fbembed library
 * with P/Invoke, and each explicit interface method forwards its arguments to that extern
 * unchanged and returns its result. Database, transaction, statement, blob and service handles are
 * passed by ref, so native calls can write new or cleared handles back to the caller. Errors are
 * reported only through the status vector array and the integer return value, which callers must
 * inspect themselves.
 */
using System;
using System.Runtime.InteropServices;
using FirebirdSql.Data.Client.Embedded;
/// <summary>
/// Holds no fields and no state; every instance behaves the same, and the native library is loaded
/// by the runtime on the first call, so a missing fbembed library surfaces as DllNotFoundException
/// at that call, not at construction.
/// </summary>
internal class FbEmbeddedClient : IFbClient
{
    /// <summary>
    /// The EntryPoint repeats the export name, so renaming the C# method never changes which native
    /// function is bound; desc must point to an array descriptor already in unmanaged memory, and
    /// sliceLength gives the byte size of destArray.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_array_get_slice")]
    private static extern int isc_array_get_slice([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref long arrayId, IntPtr desc, byte[] destArray, ref int sliceLength);
    /// <summary>
    /// Writes the bytes of sourceArray into the array identified by arrayId; arrayId is by ref
    /// because the native call stores the identifier of the array it writes.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_array_put_slice")]
    private static extern int isc_array_put_slice([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref long arrayId, IntPtr desc, byte[] sourceArray, ref int sliceLength);
    /// <summary>
    /// Creates a new blob and writes both its open handle and its new blob id back through the ref
    /// parameters; bpbLength and bpbAddress carry an optional blob parameter buffer.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_create_blob2")]
    private static extern int isc_create_blob2([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref int blobHandle, ref long blobId, short bpbLength, byte[] bpbAddress);
    /// <summary>
    /// Opens an existing blob named by blobId for reading; unlike create, the id is an input, and
    /// the handle written back is what the segment, close and cancel calls need.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_open_blob2")]
    private static extern int isc_open_blob2([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref int blobHandle, ref long blobId, short bpbLength, byte[] bpbAddress);
    /// <summary>
    /// The native call writes the number of bytes actually read into actualSegLength, which can be
    /// smaller than segBufferLength, so only that many bytes of segBuffer hold data.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_get_segment")]
    private static extern int isc_get_segment([In][Out] int[] statusVector, ref int blobHandle, ref short actualSegLength, short segBufferLength, byte[] segBuffer);
    /// <summary>
    /// Appends one segment of segBufferLength bytes to a blob opened by create; lengths are shorts,
    /// so a single segment cannot exceed 32767 bytes.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_put_segment")]
    private static extern int isc_put_segment([In][Out] int[] statusVector, ref int blobHandle, short segBufferLength, byte[] segBuffer);
    /// <summary>
    /// Discards a blob being created instead of storing it; close, below, keeps it.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_cancel_blob")]
    private static extern int isc_cancel_blob([In][Out] int[] statusVector, ref int blobHandle);
    [DllImport("fbembed", EntryPoint = "isc_close_blob")]
    private static extern int isc_close_blob([In][Out] int[] statusVector, ref int blobHandle);
    /// <summary>
    /// dbName is passed as raw bytes with an explicit length, so callers encode the path
    /// themselves; on success the new attachment handle is written into dbHandle.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_attach_database")]
    private static extern int isc_attach_database([In][Out] int[] statusVector, short dbNameLength, byte[] dbName, ref int dbHandle, short parmBufferLength, byte[] parmBuffer);
    [DllImport("fbembed", EntryPoint = "isc_detach_database")]
    private static extern int isc_detach_database([In][Out] int[] statusVector, ref int dbHandle);
    /// <summary>
    /// Fills resultBuffer with replies for the items requested in itemListBuffer; the reply is a
    /// tagged byte stream whose multi-byte numbers are read with isc_vax_integer.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_database_info")]
    private static extern int isc_database_info([In][Out] int[] statusVector, ref int dbHandle, short itemListBufferLength, byte[] itemListBuffer, short resultBufferLength, byte[] resultBuffer);
    /// <summary>
    /// Creates and attaches a new database in one call, returning its handle through dbHandle like
    /// attach does.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_create_database")]
    private static extern int isc_create_database([In][Out] int[] statusVector, short dbNameLength, byte[] dbName, ref int dbHandle, short parmBufferLength, byte[] parmBuffer, short dbType);
    [DllImport("fbembed", EntryPoint = "isc_drop_database")]
    private static extern int isc_drop_database([In][Out] int[] statusVector, ref int dbHandle);
    /// <summary>
    /// tebVectorAddress must point to unmanaged memory holding dbHandleCount transaction blocks,
    /// one per database, and that memory must stay allocated until this call returns.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_start_multiple")]
    private static extern int isc_start_multiple([In][Out] int[] statusVector, ref int trHandle, short dbHandleCount, IntPtr tebVectorAddress);
    /// <summary>
    /// Ends the transaction; per the Firebird API the handle written back is cleared, so it cannot
    /// be reused afterwards.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_commit_transaction")]
    private static extern int isc_commit_transaction([In][Out] int[] statusVector, ref int trHandle);
    /// <summary>
    /// Commits the work but keeps the transaction context, so trHandle stays valid for further
    /// statements and open cursors.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_commit_retaining")]
    private static extern int isc_commit_retaining([In][Out] int[] statusVector, ref int trHandle);
    [DllImport("fbembed", EntryPoint = "isc_rollback_transaction")]
    private static extern int isc_rollback_transaction([In][Out] int[] statusVector, ref int trHandle);
    /// <summary>
    /// Rolls back the work while keeping the transaction handle usable, the counterpart of commit
    /// retaining.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_rollback_retaining")]
    private static extern int isc_rollback_retaining([In][Out] int[] statusVector, ref int trHandle);
    /// <summary>
    /// Allocates an empty statement handle on a database attachment; the statement must be prepared
    /// before it can be described, executed or fetched.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_dsql_allocate_statement")]
    private static extern int isc_dsql_allocate_statement([In][Out] int[] statusVector, ref int dbHandle, ref int stmtHandle);
    /// <summary>
    /// Writes column descriptions into the unmanaged XSQLDA at xsqlda, whose layout daVersion
    /// selects; the caller reads the structure back from that memory after the call.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_dsql_describe")]
    private static extern int isc_dsql_describe([In][Out] int[] statusVector, ref int stmtHandle, short daVersion, IntPtr xsqlda);
    [DllImport("fbembed", EntryPoint = "isc_dsql_describe_bind")]
    private static extern int isc_dsql_describe_bind([In][Out] int[] statusVector, ref int stmtHandle, short daVersion, IntPtr xsqlda);
    /// <summary>
    /// Compiles the SQL text in statement under the given dialect within a transaction; length is a
    /// short, so statements longer than 32767 bytes cannot be passed.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_dsql_prepare")]
    private static extern int isc_dsql_prepare([In][Out] int[] statusVector, ref int trHandle, ref int stmtHandle, short length, byte[] statement, short dialect, IntPtr xsqlda);
    [DllImport("fbembed", EntryPoint = "isc_dsql_execute")]
    private static extern int isc_dsql_execute([In][Out] int[] statusVector, ref int trHandle, ref int stmtHandle, short daVersion, IntPtr xsqlda);
    /// <summary>
    /// Executes with separate input and output descriptors, which lets a statement that returns a
    /// single row deliver it directly without a fetch.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_dsql_execute2")]
    private static extern int isc_dsql_execute2([In][Out] int[] statusVector, ref int trHandle, ref int stmtHandle, short da_version, IntPtr inXsqlda, IntPtr outXsqlda);
    /// <summary>
    /// Fetches the next row into the buffers described by xsqlda; per the Firebird API a return of
    /// 100 marks the end of the result set rather than an error.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_dsql_fetch")]
    private static extern int isc_dsql_fetch([In][Out] int[] statusVector, ref int stmtHandle, short daVersion, IntPtr xsqlda);
    /// <summary>
    /// The option chooses between closing only the open cursor and releasing the statement handle
    /// entirely.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_dsql_free_statement")]
    private static extern int isc_dsql_free_statement([In][Out] int[] statusVector, ref int stmtHandle, short option);
    /// <summary>
    /// Returns statement information items, such as the statement type, in the same tagged format
    /// as database info.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_dsql_sql_info")]
    private static extern int isc_dsql_sql_info([In][Out] int[] statusVector, ref int stmtHandle, short itemsLength, byte[] items, short bufferLength, byte[] buffer);
    /// <summary>
    /// Takes no status vector: it reads the first length bytes of buffer as a little-endian
    /// integer, regardless of the host byte order, and returns it.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_vax_integer")]
    private static extern int isc_vax_integer(byte[] buffer, short length);
    /// <summary>
    /// service is a string, marshalled by P/Invoke default as a null-terminated ANSI string, while
    /// serviceLength is passed alongside it unchanged.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_service_attach")]
    private static extern int isc_service_attach([In][Out] int[] statusVector, short serviceLength, string service, ref int svcHandle, short spbLength, byte[] spb);
    [DllImport("fbembed", EntryPoint = "isc_service_start")]
    private static extern int isc_service_start([In][Out] int[] statusVector, ref int svcHandle, ref int reserved, short spbLength, byte[] spb);
    [DllImport("fbembed", EntryPoint = "isc_service_detach")]
    private static extern int isc_service_detach([In][Out] int[] statusVector, ref int svcHandle);
    /// <summary>
    /// sendSpb carries items to send to the service, requestSpb names the items wanted, and the
    /// replies are written into buffer up to bufferLength bytes.
    /// </summary>
    [DllImport("fbembed", EntryPoint = "isc_service_query")]
    private static extern int isc_service_query([In][Out] int[] statusVector, ref int svcHandle, ref int reserved, short sendSpbLength, byte[] sendSpb, short requestSpbLength, byte[] requestSpb, short bufferLength, byte[] buffer);
    /// <summary>
    /// Explicit interface implementations are not reachable by simple name inside the class, so
    /// this call binds to the private static extern above and does not recurse; every wrapper below
    /// relies on the same rule.
    /// </summary>
    int IFbClient.isc_array_get_slice([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref long arrayId, IntPtr desc, byte[] destArray, ref int sliceLength)
    {
        return isc_array_get_slice(statusVector, ref dbHandle, ref trHandle, ref arrayId, desc, destArray, ref sliceLength);
    }
    int IFbClient.isc_array_put_slice([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref long arrayId, IntPtr desc, byte[] sourceArray, ref int sliceLength)
    {
        return isc_array_put_slice(statusVector, ref dbHandle, ref trHandle, ref arrayId, desc, sourceArray, ref sliceLength);
    }
    int IFbClient.isc_create_blob2([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref int blobHandle, ref long blobId, short bpbLength, byte[] bpbAddress)
    {
        return isc_create_blob2(statusVector, ref dbHandle, ref trHandle, ref blobHandle, ref blobId, bpbLength, bpbAddress);
    }
    int IFbClient.isc_open_blob2([In][Out] int[] statusVector, ref int dbHandle, ref int trHandle, ref int blobHandle, ref long blobId, short bpbLength, byte[] bpbAddress)
    {
        return isc_open_blob2(statusVector, ref dbHandle, ref trHandle, ref blobHandle, ref blobId, bpbLength, bpbAddress);
    }
    /// <summary>
    /// The ref parameters let handle and length values written by native code flow back to the
    /// interface caller unchanged.
    /// </summary>
    int IFbClient.isc_get_segment([In][Out] int[] statusVector, ref int blobHandle, ref short actualSegLength, short segBufferLength, byte[] segBuffer)
    {
        return isc_get_segment(statusVector, ref blobHandle, ref actualSegLength, segBufferLength, segBuffer);
    }
    int IFbClient.isc_put_segment([In][Out] int[] statusVector, ref int blobHandle, short segBufferLength, byte[] segBuffer)
    {
        return isc_put_segment(statusVector, ref blobHandle, segBufferLength, segBuffer);
    }
    int IFbClient.isc_cancel_blob([In][Out] int[] statusVector, ref int blobHandle)
    {
        return isc_cancel_blob(statusVector, ref blobHandle);
    }
    int IFbClient.isc_close_blob([In][Out] int[] statusVector, ref int blobHandle)
    {
        return isc_close_blob(statusVector, ref blobHandle);
    }
    int IFbClient.isc_attach_database([In][Out] int[] statusVector, short dbNameLength, byte[] dbName, ref int dbHandle, short parmBufferLength, byte[] parmBuffer)
    {
        return isc_attach_database(statusVector, dbNameLength, dbName, ref dbHandle, parmBufferLength, parmBuffer);
    }
    int IFbClient.isc_detach_database([In][Out] int[] statusVector, ref int dbHandle)
    {
        return isc_detach_database(statusVector, ref dbHandle);
    }
    int IFbClient.isc_database_info([In][Out] int[] statusVector, ref int dbHandle, short itemListBufferLength, byte[] itemListBuffer, short resultBufferLength, byte[] resultBuffer)
    {
        return isc_database_info(statusVector, ref dbHandle, itemListBufferLength, itemListBuffer, resultBufferLength, resultBuffer);
    }
    int IFbClient.isc_create_database([In][Out] int[] statusVector, short dbNameLength, byte[] dbName, ref int dbHandle, short parmBufferLength, byte[] parmBuffer, short dbType)
    {
        return isc_create_database(statusVector, dbNameLength, dbName, ref dbHandle, parmBufferLength, parmBuffer, dbType);
    }
    int IFbClient.isc_drop_database([In][Out] int[] statusVector, ref int dbHandle)
    {
        return isc_drop_database(statusVector, ref dbHandle);
    }
    /// <summary>
    /// The transaction handle is passed by ref so the native call can store the new transaction
    /// handle in the caller's variable.
    /// </summary>
    int IFbClient.isc_start_multiple([In][Out] int[] statusVector, ref int trHandle, short dbHandleCount, IntPtr tebVectorAddress)
    {
        return isc_start_multiple(statusVector, ref trHandle, dbHandleCount, tebVectorAddress);
    }
    int IFbClient.isc_commit_transaction([In][Out] int[] statusVector, ref int trHandle)
    {
        return isc_commit_transaction(statusVector, ref trHandle);
    }
    int IFbClient.isc_commit_retaining([In][Out] int[] statusVector, ref int trHandle)
    {
        return isc_commit_retaining(statusVector, ref trHandle);
    }
    int IFbClient.isc_rollback_transaction([In][Out] int[] statusVector, ref int trHandle)
    {
        return isc_rollback_transaction(statusVector, ref trHandle);
    }
    int IFbClient.isc_rollback_retaining([In][Out] int[] statusVector, ref int trHandle)
    {
        return isc_rollback_retaining(statusVector, ref trHandle);
    }
    int IFbClient.isc_dsql_allocate_statement([In][Out] int[] statusVector, ref int dbHandle, ref int stmtHandle)
    {
        return isc_dsql_allocate_statement(statusVector, ref dbHandle, ref stmtHandle);
    }
    int IFbClient.isc_dsql_describe([In][Out] int[] statusVector, ref int stmtHandle, short daVersion, IntPtr xsqlda)
    {
        return isc_dsql_describe(statusVector, ref stmtHandle, daVersion, xsqlda);
    }
    int IFbClient.isc_dsql_describe_bind([In][Out] int[] statusVector, ref int stmtHandle, short daVersion, IntPtr xsqlda)
    {
        return isc_dsql_describe_bind(statusVector, ref stmtHandle, daVersion, xsqlda);
    }
    int IFbClient.isc_dsql_prepare([In][Out] int[] statusVector, ref int trHandle, ref int stmtHandle, short length, byte[] statement, short dialect, IntPtr xsqlda)
    {
        return isc_dsql_prepare(statusVector, ref trHandle, ref stmtHandle, length, statement, dialect, xsqlda);
    }
    int IFbClient.isc_dsql_execute([In][Out] int[] statusVector, ref int trHandle, ref int stmtHandle, short daVersion, IntPtr xsqlda)
    {
        return isc_dsql_execute(statusVector, ref trHandle, ref stmtHandle, daVersion, xsqlda);
    }
    int IFbClient.isc_dsql_execute2([In][Out] int[] statusVector, ref int trHandle, ref int stmtHandle, short da_version, IntPtr inXsqlda, IntPtr outXsqlda)
    {
        return isc_dsql_execute2(statusVector, ref trHandle, ref stmtHandle, da_version, inXsqlda, outXsqlda);
    }
    int IFbClient.isc_dsql_fetch([In][Out] int[] statusVector, ref int stmtHandle, short daVersion, IntPtr xsqlda)
    {
        return isc_dsql_fetch(statusVector, ref stmtHandle, daVersion, xsqlda);
    }
    int IFbClient.isc_dsql_free_statement([In][Out] int[] statusVector, ref int stmtHandle, short option)
    {
        return isc_dsql_free_statement(statusVector, ref stmtHandle, option);
    }
    int IFbClient.isc_dsql_sql_info([In][Out] int[] statusVector, ref int stmtHandle, short itemsLength, byte[] items, short bufferLength, byte[] buffer)
    {
        return isc_dsql_sql_info(statusVector, ref stmtHandle, itemsLength, items, bufferLength, buffer);
    }
    /// <summary>
    /// Forwards byte decoding directly; no status vector is involved, so this wrapper cannot report
    /// errors.
    /// </summary>
    int IFbClient.isc_vax_integer(byte[] buffer, short length)
    {
        return isc_vax_integer(buffer, length);
    }
    /// <summary>
    /// The caller supplies the service name and its length separately; this method does not check
    /// that they agree.
    /// </summary>
    int IFbClient.isc_service_attach([In][Out] int[] statusVector, short serviceLength, string service, ref int svcHandle, short spbLength, byte[] spb)
    {
        return isc_service_attach(statusVector, serviceLength, service, ref svcHandle, spbLength, spb);
    }
    int IFbClient.isc_service_start([In][Out] int[] statusVector, ref int svcHandle, ref int reserved, short spbLength, byte[] spb)
    {
        return isc_service_start(statusVector, ref svcHandle, ref reserved, spbLength, spb);
    }
    int IFbClient.isc_service_detach([In][Out] int[] statusVector, ref int svcHandle)
    {
        return isc_service_detach(statusVector, ref svcHandle);
    }
    /// <summary>
    /// Both reserved and the spb buffers pass straight through; the wrapper adds no checks, so
    /// buffer sizes are the caller's responsibility.
    /// </summary>
    int IFbClient.isc_service_query([In][Out] int[] statusVector, ref int svcHandle, ref int reserved, short sendSpbLength, byte[] sendSpb, short requestSpbLength, byte[] requestSpb, short bufferLength, byte[] buffer)
    {
        return isc_service_query(statusVector, ref svcHandle, ref reserved, sendSpbLength, sendSpb, requestSpbLength, requestSpb, bufferLength, buffer);
    }
}
