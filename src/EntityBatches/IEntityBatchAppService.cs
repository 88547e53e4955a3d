/*
 * Service contract for a single batch: read its details, state, row stats, DOT graph and permitted
 * actions; create it; load rows by import or parse; edit it; then move it through the submit,
 * accept, approve, start, cancel and reject calls. Each state-changing call takes the concurrency
 * stamp, and cancel and reject also take a reason. Files come out in two steps: a token call
 * returns a DownloadTokenResultDto, and a file call takes a token back in its input.
 */
using System;
using System.Threading.Tasks;
using Ixtetor.Galralin.Application.Dtos;
using Ixtetor.Galralin.Application.Services;
using Ixtetor.Galralin.Content;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public interface IEntityBatchAppService : IApplicationService
{
    /// <summary>
    /// Returns the graph as a DOT-language string.
    /// </summary>
    Task<string> GetDotGraphAsync(Guid id);

    Task<ListResultDto<string>> GetGrantedActionsAsync(Guid id);

    Task<EntityBatchDto> GetAsync(Guid id);

    Task<EntityBatchStateDto> GetStateAsync(Guid id);

    Task<EntityBatchRowStatsDto> GetRowsStateAsync(Guid id);

    Task<CreateEntityBatchOutput> CreateAsync(EntityBatchCreateInput input);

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
    /// Unlike the matching call on IEntityBatchesAppService, this takes no batch id; only the
    /// fields of its input identify the request.
    /// </summary>
    Task<IRemoteStreamContent> GetImportSampleFileAsync(GetImportEntityBatchRowsSampleFileInput input);

    Task<IRemoteStreamContent> GetInvalidParsedFileAsync(GetImportEntityBatchRowsFileInput input);

    Task<IRemoteStreamContent> GetImportInvalidFileAsync(GetImportEntityBatchRowsFileInput input);

    Task<IRemoteStreamContent> GetRowsAsExcelFileAsync(Guid id, GetEntityBatchRowsFileInput input);
}
