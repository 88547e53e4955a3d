namespace Ixtetor.Galralin.Batching;

/// <summary>
/// Import file kinds; starts at 1 so the default 0 fails the inputs' range check.
/// </summary>
public enum GalralinBatchingFileType
{
    Excel = 1,
    Csv = 2
}
