/*
 * Multi-entity form of the batch service contract: besides single-batch reads, lifecycle
 * transitions and token-then-file downloads, it lists batches with paging and filters, looks up
 * entity names, returns a batch's change records and serves the uploaded file. Creation names the
 * target entity, and every file call takes the batch id as well as the token.
 */
using System;
using System.Threading.Tasks;
using Ixtetor.Galralin.Application.Dtos;
using Ixtetor.Galralin.Application.Services;
using Ixtetor.Galralin.Batching.Shared;
using Ixtetor.Galralin.Content;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public interface IEntityBatchesAppService : IApplicationService
{
    /// <summary>
    /// Lookup items are keyed by string; LookupRequestDto defaults to the largest page size its
    /// base type allows.
    /// </summary>
    Task<ListResultDto<LookupDto<string>>> GetEntityLookupAsync(LookupRequestDto input);

    Task<string> GetDotGraphAsync(Guid id);

    Task<ListResultDto<string>> GetGrantedActionsAsync(Guid id);

    Task<PagedResultDto<EntityBatchDto>> GetListAsync(GetEntityBatchesInput input);

    Task<EntityBatchDto> GetAsync(Guid id);

    Task<EntityBatchStateDto> GetStateAsync(Guid id);

    Task<EntityBatchRowStatsDto> GetRowsStateAsync(Guid id);

    /// <summary>
    /// Each record is one status transition with its reason, user and batch version.
    /// </summary>
    Task<ListResultDto<EntityBatchChangeRecordDto>> GetChangeRecordsAsync(Guid id);

    /// <summary>
    /// entityName names the entity the new batch is for; the result holds only the id and the
    /// concurrency stamp.
    /// </summary>
    Task<CreateEntityBatchOutput> CreateAsync(string entityName, EntityBatchCreateInput input);

    Task<ImportEntityBatchRowsFromFileOutput> ImportRowsFromFileAsync(Guid id, EntityBatchCreateInputWithStream input);

    Task<ParseEntityBatchRowsFromFileOutput> ParseRowsFromFileAsync(Guid id, EntityBatchParseFileInput input);

    Task<EntityBatchDto> UpdateAsync(Guid id, EntityBatchUpdateDto input);

    Task ClearDataAsync(Guid id, EntityBatchUpdateInput input);

    Task SubmitAsync(Guid id, EntityBatchUpdateInput input);

    Task AcceptAsync(Guid id, EntityBatchUpdateInput input);

    Task ApproveAsync(Guid id, EntityBatchUpdateInput input);

    Task StartAsync(Guid id, EntityBatchUpdateInput input);

    Task CancelAsync(Guid id, EntityBatchUpdateInputWithReason input);

    Task RejectAsync(Guid id, EntityBatchUpdateInputWithReason input);

    Task<DownloadTokenResultDto> GenerateDownloadTokenAsync(Guid id, GenerateDownloadTokenInput input);

    Task<DownloadTokenResultDto> GetRowsAsExcelDownloadTokenAsync(Guid id, GetEntityBatchRowsAsExcelInput input);

    /// <summary>
    /// Returns a token; GetUploadedExcelFileAsync takes a token through GetUploadedExcelFileInput.
    /// </summary>
    Task<DownloadTokenResultDto> GetUploadedExcelFileDownloadTokenAsync(Guid id);

    Task<IRemoteStreamContent> GetUploadedExcelFileAsync(Guid id, GetUploadedExcelFileInput input);

    Task<IRemoteStreamContent> GetImportSampleFileAsync(Guid id, GetImportEntityBatchRowsSampleFileInput input);

    Task<IRemoteStreamContent> GetInvalidParsedFileAsync(Guid id, GetImportEntityBatchRowsFileInput input);

    Task<IRemoteStreamContent> GetImportInvalidFileAsync(Guid id, GetImportEntityBatchRowsFileInput input);

    Task<IRemoteStreamContent> GetRowsAsExcelFileAsync(Guid id, GetEntityBatchRowsFileInput input);
}
