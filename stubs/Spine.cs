// Stand-in for the Spine runtime.
namespace Spine;

public class ExposedList<T> : List<T>;
public class Animation { public string name; public float duration; }
public class Skin { public string name; }
public class TrackEntry { public Animation animation; }
public class AnimationStateData { public SkeletonData skeletonData; }
public class SkeletonData { public ExposedList<Skin> skins; public ExposedList<Animation> Animations; }

public class AnimationState(SkeletonData data)
{
    /// <summary>
    /// Ignores trackIndex and loop and queues nothing; an unknown name throws
    /// InvalidOperationException from First, where Spine throws ArgumentException.
    /// </summary>
    public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop) =>
        new() { animation = data.Animations.First(a => a.name == animationName) };
}

public class Skeleton(SkeletonData data)
{
    public Skin skin;

    /// <summary>
    /// A missing name throws InvalidOperationException from First, where Spine throws
    /// ArgumentException; Spine also attaches the skin's attachments.
    /// </summary>
    public void SetSkin(string skinName) => skin = data.skins.First(s => s.name == skinName);
}
