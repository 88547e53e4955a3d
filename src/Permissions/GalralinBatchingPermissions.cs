/*
 * Permission names for batching: the group name, the EntityBatches permission built from it, and
 * bare action names for batch operations, which are read back through reflection.
 */
using Ixtetor.Galralin.Reflection;

namespace Ixtetor.Galralin.Batching.Permissions;

public class GalralinBatchingPermissions
{
    public const string GroupName = "GalralinBatching";

    public const string EntityBatches = GroupName + ".EntityBatches";

    /// <summary>
    /// Bare action words rather than full names; AddEntityBatchPermissionChilds adds the prefix to
    /// them.
    /// </summary>
    public static class EntityBatch
    {
        public const string Create = "Create";
        public const string Cancel = "Cancel";
        public const string Accept = "Accept";
        public const string Approve = "Approve";
        public const string Start = "Start";
        public const string Reject = "Reject";
    }

    public static string[] GetEntityBatch()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(EntityBatch));
    }

    /// <summary>
    /// Starts at the outer class, so GroupName and EntityBatches are among the constants it can
    /// return, unlike GetEntityBatch.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(GalralinBatchingPermissions));
    }
}
