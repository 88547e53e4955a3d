/*
 * Checks the data-annotation rules of the contract inputs by running the framework-independent
 * Validator over each object and collecting the member names of the failures. Every valid input
 * must give no failures, and every invalid one must fail on exactly its one named member, so a
 * rule that fires too often also fails the test. A theory checks that IsAllSucceeded holds only
 * when the counts match, and a last check ties the lookup page size to the largest allowed page.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Ixtetor.Galralin.Application.Dtos;
using Ixtetor.Galralin.Batching.Shared;
using Xunit;

namespace Ixtetor.Galralin.Batching.EntityBatches;

public class EntityBatchInputRuleTests
{
    [Fact]
    public void Valid_inputs_pass_and_each_rule_rejects_a_bad_value()
    {
        // These values sit just inside the limits that the invalid cases cross: a two-character
        // Name passes where one character fails, and the five-letter Reason passes where the
        // four-letter one fails.
        var valid = new object[]
        {
            new EntityBatchCreateInput { Name = "Ab", Description = "Ab" },
            new EntityBatchCreateDto { Name = "Ab", Description = "Ab" },
            new EntityBatchUpdateDto { Name = "Ab", Description = "Ab", ConcurrencyStamp = "s" },
            new EntityBatchUpdateInputWithReason { ConcurrencyStamp = "s", Reason = "Typos" },
            new EntityBatchCreateInputWithStream { FileType = GalralinBatchingFileType.Csv },
            new GetImportEntityBatchRowsSampleFileInput { FileType = GalralinBatchingFileType.Excel, Token = "t" },
            new GetEntityBatchRowsAsExcelInput { RowsType = EntityBatchRowsAsExcelType.Invalid },
        };
        // Each object is valid except for the named member; for example, the create DTO sets Name
        // but leaves Description null, and the file-type cases use the default 0 or the undefined
        // value 3.
        var invalid = new (object Input, string Member)[]
        {
            (new EntityBatchCreateInput { Name = "A", Description = "Ab" }, "Name"),
            (new EntityBatchCreateDto { Name = "Ab" }, "Description"),
            (new EntityBatchUpdateDto { Name = "Ab", Description = "Ab" }, "ConcurrencyStamp"),
            (new EntityBatchUpdateInput(), "ConcurrencyStamp"),
            (new EntityBatchUpdateInputWithReason { ConcurrencyStamp = "s", Reason = "Typo" }, "Reason"),
            (new EntityBatchParseFileInput(), "FileType"),
            (new GenerateDownloadTokenInput { FileType = (GalralinBatchingFileType)3 }, "FileType"),
            (new GetImportEntityBatchRowsSampleFileInput { FileType = GalralinBatchingFileType.Csv }, "Token"),
            (new GetEntityBatchRowsAsExcelInput(), "RowsType"),
            (new GetEntityBatchRowsFileInput(), "Token"),
            (new GetImportEntityBatchRowsFileInput(), "Token"),
            (new GetUploadedExcelFileInput(), "Token"),
        };

        Assert.All(valid, input => Assert.Empty(Validate(input)));
        // Comparing whole sequences means a second failing member, or the same member reported
        // twice, breaks the case.
        Assert.All(invalid, c => Assert.Equal(new[] { c.Member }, Validate(c.Input)));
        // A new lookup request must already ask for the largest page rather than the usual default
        // of 10.
        Assert.Equal(PagedResultRequestDto.MaxMaxResultCount, new LookupRequestDto().MaxResultCount);
    }

    [Theory]
    [InlineData(10, 10, true)]
    [InlineData(0, 0, true)]
    [InlineData(10, 9, false)]
    public void IsAllSucceeded_only_when_every_row_parsed(int allCount, int succeededCount, bool expected)
    {
        var output = new ParseEntityBatchRowsFromFileOutput { AllCount = allCount, SucceededCount = succeededCount };

        Assert.Equal(expected, output.IsAllSucceeded);
    }

    private static IEnumerable<string> Validate(object input)
    {
        var results = new List<ValidationResult>();
        // With validateAllProperties true, every validation attribute is checked, not only
        // Required; the boolean result is ignored because the collected results carry the member
        // names.
        Validator.TryValidateObject(input, new ValidationContext(input), results, validateAllProperties: true);
        return results.SelectMany(r => r.MemberNames);
    }
}
