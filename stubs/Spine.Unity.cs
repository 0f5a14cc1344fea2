// Stand-in for Spine's Unity parts.
using UnityEngine;
namespace Spine.Unity;

public class SkeletonDataAsset
{
    public SkeletonData skeletonData;

    /// <summary>
    /// Ignores quiet and returns the assigned field; Spine's version loads and caches the data from
    /// the asset's skeleton file.
    /// </summary>
    public SkeletonData GetSkeletonData(bool quiet) => skeletonData;

    public AnimationStateData GetAnimationStateData() => new() { skeletonData = skeletonData };
}

public class SkeletonGraphic : MonoBehaviour
{
    public SkeletonDataAsset skeletonDataAsset;

    public Skeleton Skeleton => field ??= new(skeletonDataAsset.skeletonData);

    public AnimationState AnimationState => field ??= new(skeletonDataAsset.skeletonData);
}
