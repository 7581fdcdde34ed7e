/*
 * Exposes the Firebird native client API from the embedded engine library "fbembed" through the
 * IFbClient interface, so code written against IFbClient can run against the embedded engine. Each
 * entry point appears twice: a private static extern P/Invoke stub, and an explicit interface
 * member that forwards every argument unchanged and returns the native status result as an IntPtr.
 * No field is declared, so all state lives in the handles, status vectors and buffers the caller
 * passes in and gets back through ref and array parameters. Handles produced by one call feed the
 * next: attach or create yields dbHandle, start_multiple yields trHandle, allocate_statement
 * yields stmtHandle, and blob calls yield blobHandle.
 */
using System;
using Microsoft.Win32;
using FirebirdSql.Data.Client.Native;
using FirebirdSql.Data.Common;

/// <summary>
/// Stateless adapter: separate instances behave the same, and any of them can serve as IFbClient.
/// The forwarding members add no checks, retries or error translation, so the caller must inspect
/// the status vector and returned value after each call.
/// </summary>
class FbEmbedClient : FirebirdSql.Data.Client.Native.IFbClient {
    /// <summary>
    /// The library is located by name when the first call into an "fbembed" import runs, not when
    /// the class loads or an instance is created. The runtime adds the platform's file extension,
    /// and a missing library surfaces as DllNotFoundException at that first call. No calling
    /// convention or character set is given here or on any import below, so the runtime defaults
    /// apply.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_fetch([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda);
    
    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through an IFbClient
    /// reference. The name qualified with the class binds to the private static extern, never back
    /// to this member. stmtHandle is passed by ref so the engine can update the caller's variable.
    /// xsqlda must point at unmanaged descriptor memory that stays valid for the whole call.
    /// </summary>
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_fetch([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda) { 
        return FbEmbedClient.isc_dsql_fetch(statusVector,ref stmtHandle,daVersion,xsqlda );
    }
    
    /// <summary>
    /// statusVector is marked In and Out, so the caller's array holds any entries the engine writes
    /// once the call returns. Every import below that takes a status vector uses the same pattern.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_free_statement([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 option);
    
    /// <summary>
    /// The option value reaches the engine unchanged. Afterwards stmtHandle holds whatever the
    /// engine wrote back, so the caller's variable reflects the handle's state after the free.
    /// </summary>
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_free_statement([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 option) { 
        return FbEmbedClient.isc_dsql_free_statement(statusVector,ref stmtHandle,option );
    }
    
    /// <summary>
    /// items and buffer are byte arrays, which are blittable, so the runtime pins them for the call
    /// and the engine's writes land directly in the caller's buffer. itemsLength and bufferLength
    /// are Int16, so at most 32767 bytes of either can be described.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_sql_info([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 itemsLength, Byte[] items, Int16 bufferLength, Byte[] buffer);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_sql_info([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 itemsLength, Byte[] items, Int16 bufferLength, Byte[] buffer) { 
        return FbEmbedClient.isc_dsql_sql_info(statusVector,ref stmtHandle,itemsLength,items,bufferLength,buffer );
    }
    
    /// <summary>
    /// The result comes back as IntPtr, so its width follows the process: 4 bytes in a 32-bit
    /// process, 8 in a 64-bit one. The caller narrows it to the integer size it expects. For
    /// example, bytes 0x10, 0x00 with length 2 decode as 16 in the engine's little-endian order.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_vax_integer(Byte[] buffer, Int16 length);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_vax_integer(Byte[] buffer, Int16 length) { 
        return FbEmbedClient.isc_vax_integer(buffer,length );
    }
    
    /// <summary>
    /// service is a .NET string marshalled as a null-terminated ANSI buffer under the default
    /// character set. serviceLength is passed separately and should agree with the text the engine
    /// is meant to read. svcHandle receives the handle that start, query and detach later take by
    /// ref.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_service_attach([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, Int16 serviceLength, String service, ref Int32 svcHandle, Int16 spbLength, Byte[] spb);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_service_attach([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, Int16 serviceLength, String service, ref Int32 svcHandle, Int16 spbLength, Byte[] spb) { 
        return FbEmbedClient.isc_service_attach(statusVector,serviceLength,service,ref svcHandle,spbLength,spb );
    }
    
    /// <summary>
    /// reserved is a ref Int32 supplied by the caller and passed through untouched by this class.
    /// spb and spbLength describe the request block, and the Int16 type caps spbLength at 32767.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_service_start([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 svcHandle, ref Int32 reserved, Int16 spbLength, Byte[] spb);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_service_start([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 svcHandle, ref Int32 reserved, Int16 spbLength, Byte[] spb) { 
        return FbEmbedClient.isc_service_start(statusVector,ref svcHandle,ref reserved,spbLength,spb );
    }
    
    /// <summary>
    /// After detach, svcHandle carries the value the engine writes back. A caller reusing the same
    /// variable sees the post-detach value rather than the one from attach.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_service_detach([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 svcHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_service_detach([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 svcHandle) { 
        return FbEmbedClient.isc_service_detach(statusVector,ref svcHandle );
    }
    
    /// <summary>
    /// Two input blocks, sendSpb and requestSpb, and one output buffer travel in a single call,
    /// each with its own Int16 length. The buffer is pinned like every byte array here, so the
    /// answer is written straight into the caller's array, bounded by bufferLength.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_service_query([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 svcHandle, ref Int32 reserved, Int16 sendSpbLength, Byte[] sendSpb, Int16 requestSpbLength, Byte[] requestSpb, Int16 bufferLength, Byte[] buffer);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_service_query([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 svcHandle, ref Int32 reserved, Int16 sendSpbLength, Byte[] sendSpb, Int16 requestSpbLength, Byte[] requestSpb, Int16 bufferLength, Byte[] buffer) { 
        return FbEmbedClient.isc_service_query(statusVector,ref svcHandle,ref reserved,sendSpbLength,sendSpb,requestSpbLength,requestSpb,bufferLength,buffer );
    }
    
    /// <summary>
    /// arrayId is a 64-bit value passed by ref, and desc points at an unmanaged array descriptor
    /// the caller builds. destArray is pinned and filled in place. sliceLength travels by ref, so
    /// any count the engine writes back replaces the caller's value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_array_get_slice([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int64 arrayId, IntPtr desc, Byte[] destArray, ref Int32 sliceLength);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_array_get_slice([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int64 arrayId, IntPtr desc, Byte[] destArray, ref Int32 sliceLength) { 
        return FbEmbedClient.isc_array_get_slice(statusVector,ref dbHandle,ref trHandle,ref arrayId,desc,destArray,ref sliceLength );
    }
    
    /// <summary>
    /// This mirrors get_slice with sourceArray supplying the bytes. Because arrayId is ref, an id
    /// written by the engine for the stored array reaches the caller's variable.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_array_put_slice([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int64 arrayId, IntPtr desc, Byte[] sourceArray, ref Int32 sliceLength);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_array_put_slice([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int64 arrayId, IntPtr desc, Byte[] sourceArray, ref Int32 sliceLength) { 
        return FbEmbedClient.isc_array_put_slice(statusVector,ref dbHandle,ref trHandle,ref arrayId,desc,sourceArray,ref sliceLength );
    }
    
    /// <summary>
    /// blobHandle and blobId are both ref. A new blob yields a handle for put_segment, close_blob
    /// and cancel_blob, and an id the caller can store. bpbAddress and bpbLength describe blob
    /// options, capped at 32767 bytes by the Int16 length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_create_blob2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int32 blobHandle, ref Int64 blobId, Int16 bpbLength, Byte[] bpbAddress);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_create_blob2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int32 blobHandle, ref Int64 blobId, Int16 bpbLength, Byte[] bpbAddress) { 
        return FbEmbedClient.isc_create_blob2(statusVector,ref dbHandle,ref trHandle,ref blobHandle,ref blobId,bpbLength,bpbAddress );
    }
    
    /// <summary>
    /// The signature matches create_blob2, but here blobId names an existing blob to read. The
    /// handle written back is the one get_segment and close_blob expect.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_open_blob2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int32 blobHandle, ref Int64 blobId, Int16 bpbLength, Byte[] bpbAddress);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_open_blob2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 trHandle, ref Int32 blobHandle, ref Int64 blobId, Int16 bpbLength, Byte[] bpbAddress) { 
        return FbEmbedClient.isc_open_blob2(statusVector,ref dbHandle,ref trHandle,ref blobHandle,ref blobId,bpbLength,bpbAddress );
    }
    
    /// <summary>
    /// actualSegLength is a ref Int16 the engine sets to the number of bytes of segBuffer it
    /// filled. segBufferLength is Int16, so one call reads at most 32767 bytes. A 100000-byte blob
    /// therefore needs at least four calls: three full reads total 98301 bytes, and the fourth
    /// reads the remaining 1699.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_get_segment([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle, ref Int16 actualSegLength, Int16 segBufferLength, Byte[] segBuffer);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_get_segment([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle, ref Int16 actualSegLength, Int16 segBufferLength, Byte[] segBuffer) { 
        return FbEmbedClient.isc_get_segment(statusVector,ref blobHandle,ref actualSegLength,segBufferLength,segBuffer );
    }
    
    /// <summary>
    /// segBufferLength is the count of bytes taken from segBuffer, so writing more than 32767 bytes
    /// takes several calls, each with the same blobHandle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_put_segment([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle, Int16 segBufferLength, Byte[] segBuffer);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_put_segment([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle, Int16 segBufferLength, Byte[] segBuffer) { 
        return FbEmbedClient.isc_put_segment(statusVector,ref blobHandle,segBufferLength,segBuffer );
    }
    
    /// <summary>
    /// Both cancel_blob and close_blob take only the blob handle by ref. Afterwards the caller's
    /// variable holds whatever the engine wrote, so it should not be reused as the old handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_cancel_blob([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_cancel_blob([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle) { 
        return FbEmbedClient.isc_cancel_blob(statusVector,ref blobHandle );
    }
    
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_close_blob([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_close_blob([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 blobHandle) { 
        return FbEmbedClient.isc_close_blob(statusVector,ref blobHandle );
    }
    
    /// <summary>
    /// dbName is a byte array rather than a string, so the caller chooses its encoding and
    /// dbNameLength gives its byte count. dbHandle receives the attachment handle used by the
    /// transaction, statement, info, cancel, drop and detach calls.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_attach_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, Int16 dbNameLength, Byte[] dbName, ref Int32 dbHandle, Int16 parmBufferLength, Byte[] parmBuffer);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_attach_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, Int16 dbNameLength, Byte[] dbName, ref Int32 dbHandle, Int16 parmBufferLength, Byte[] parmBuffer) { 
        return FbEmbedClient.isc_attach_database(statusVector,dbNameLength,dbName,ref dbHandle,parmBufferLength,parmBuffer );
    }
    
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_detach_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_detach_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle) { 
        return FbEmbedClient.isc_detach_database(statusVector,ref dbHandle );
    }
    
    /// <summary>
    /// The item list and resultBuffer are both pinned byte arrays with Int16 lengths. The engine
    /// writes its answer into resultBuffer in place, within resultBufferLength bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_database_info([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, Int16 itemListBufferLength, Byte[] itemListBuffer, Int16 resultBufferLength, Byte[] resultBuffer);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_database_info([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, Int16 itemListBufferLength, Byte[] itemListBuffer, Int16 resultBufferLength, Byte[] resultBuffer) { 
        return FbEmbedClient.isc_database_info(statusVector,ref dbHandle,itemListBufferLength,itemListBuffer,resultBufferLength,resultBuffer );
    }
    
    /// <summary>
    /// This takes the same arguments as attach plus dbType, which is passed through unchanged. On
    /// success, dbHandle refers to the new database just as after an attach.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_create_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, Int16 dbNameLength, Byte[] dbName, ref Int32 dbHandle, Int16 parmBufferLength, Byte[] parmBuffer, Int16 dbType);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_create_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, Int16 dbNameLength, Byte[] dbName, ref Int32 dbHandle, Int16 parmBufferLength, Byte[] parmBuffer, Int16 dbType) { 
        return FbEmbedClient.isc_create_database(statusVector,dbNameLength,dbName,ref dbHandle,parmBufferLength,parmBuffer,dbType );
    }
    
    /// <summary>
    /// Only the attachment handle is given, so the database affected is the one dbHandle was
    /// obtained for.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_drop_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_drop_database([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle) { 
        return FbEmbedClient.isc_drop_database(statusVector,ref dbHandle );
    }
    
    /// <summary>
    /// tebVectorAddress points at unmanaged memory the caller lays out with dbHandleCount entries.
    /// The new transaction handle comes back through trHandle for prepare, execute, execute2 and
    /// the commit and rollback calls.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_start_multiple([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, Int16 dbHandleCount, IntPtr tebVectorAddress);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_start_multiple([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, Int16 dbHandleCount, IntPtr tebVectorAddress) { 
        return FbEmbedClient.isc_start_multiple(statusVector,ref trHandle,dbHandleCount,tebVectorAddress );
    }
    
    /// <summary>
    /// Commit and rollback end the transaction, while the retaining variants below keep trHandle
    /// usable for further work.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_commit_transaction([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_commit_transaction([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle) { 
        return FbEmbedClient.isc_commit_transaction(statusVector,ref trHandle );
    }
    
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_commit_retaining([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_commit_retaining([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle) { 
        return FbEmbedClient.isc_commit_retaining(statusVector,ref trHandle );
    }
    
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_rollback_transaction([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_rollback_transaction([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle) { 
        return FbEmbedClient.isc_rollback_transaction(statusVector,ref trHandle );
    }
    
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_rollback_retaining([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_rollback_retaining([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle) { 
        return FbEmbedClient.isc_rollback_retaining(statusVector,ref trHandle );
    }
    
    /// <summary>
    /// option is an Int32 here, unlike the Int16 options elsewhere. It is passed unchanged along
    /// with the attachment handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr fb_cancel_operation([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, Int32 option);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.fb_cancel_operation([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, Int32 option) { 
        return FbEmbedClient.fb_cancel_operation(statusVector,ref dbHandle,option );
    }
    
    /// <summary>
    /// This needs the attachment handle from attach or create. The new statement handle comes back
    /// through stmtHandle and is the one prepare, describe, execute, fetch, sql_info and
    /// free_statement take.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_allocate_statement([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 stmtHandle);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_allocate_statement([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 dbHandle, ref Int32 stmtHandle) { 
        return FbEmbedClient.isc_dsql_allocate_statement(statusVector,ref dbHandle,ref stmtHandle );
    }
    
    /// <summary>
    /// The engine writes descriptions of the statement's output columns into the memory xsqlda
    /// points at. That memory must be large enough for the columns it is asked to describe.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_describe([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_describe([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda) { 
        return FbEmbedClient.isc_dsql_describe(statusVector,ref stmtHandle,daVersion,xsqlda );
    }
    
    /// <summary>
    /// This works like describe, but fills the descriptor with the statement's input parameters
    /// instead of its output columns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_describe_bind([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_describe_bind([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda) { 
        return FbEmbedClient.isc_dsql_describe_bind(statusVector,ref stmtHandle,daVersion,xsqlda );
    }
    
    /// <summary>
    /// statement is raw bytes with an Int16 length, so SQL text over 32767 bytes cannot be
    /// described. dialect and xsqlda pass through unchanged. Both handles are ref, tying the
    /// prepared statement to the caller's transaction.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_prepare([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, ref Int32 stmtHandle, Int16 length, Byte[] statement, Int16 dialect, IntPtr xsqlda);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_prepare([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, ref Int32 stmtHandle, Int16 length, Byte[] statement, Int16 dialect, IntPtr xsqlda) { 
        return FbEmbedClient.isc_dsql_prepare(statusVector,ref trHandle,ref stmtHandle,length,statement,dialect,xsqlda );
    }
    
    /// <summary>
    /// A single descriptor pointer is passed alongside daVersion and the two handles. Execute2
    /// below adds a second pointer for output.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_execute([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_execute([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, ref Int32 stmtHandle, Int16 daVersion, IntPtr xsqlda) { 
        return FbEmbedClient.isc_dsql_execute(statusVector,ref trHandle,ref stmtHandle,daVersion,xsqlda );
    }
    
    /// <summary>
    /// inXsqlda and outXsqlda are separate unmanaged descriptors, so input parameters and output
    /// values can be exchanged in one call. The version parameter keeps its name da_version as
    /// declared.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("fbembed")]
    private static extern IntPtr isc_dsql_execute2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, ref Int32 stmtHandle, Int16 da_version, IntPtr inXsqlda, IntPtr outXsqlda);
    
    IntPtr FirebirdSql.Data.Client.Native.IFbClient.isc_dsql_execute2([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] IntPtr[] statusVector, ref Int32 trHandle, ref Int32 stmtHandle, Int16 da_version, IntPtr inXsqlda, IntPtr outXsqlda) { 
        return FbEmbedClient.isc_dsql_execute2(statusVector,ref trHandle,ref stmtHandle,da_version,inXsqlda,outXsqlda );
    }
}
