/*
 * Builds a GameObject whose SkeletonGraphic holds in-memory skeleton data with two skins and two
 * animations. It then adds a SkeletonGraphicController, prints the skin and animation names that
 * controller reports, switches the skin and plays "run".
 */
using Spine.Unity;
using UnityEngine;

var gameObject = new GameObject();
gameObject.AddComponent<SkeletonGraphic>().skeletonDataAsset = new()
{
    skeletonData = new()
    {
        skins = [new() { name = "default" }, new() { name = "armored" }],
        Animations = [new() { name = "idle", duration = 2f }, new() { name = "run", duration = 0.75f }]
    }
};
// Added after the SkeletonGraphic and its asset are set, so any OnValidate it has already finds
// them on this GameObject.
var controller = gameObject.AddComponent<SkeletonGraphicController>();
Console.WriteLine(string.Join(", ", controller.GetSkinNames()));
Console.WriteLine(string.Join(", ", controller.GetAnimationNames()));
controller.SetSkin("armored");
// Reads the skin straight from the graphic's Skeleton, showing whether SetSkin reached it.
Console.WriteLine(controller.graphic.Skeleton.skin.name);
Console.WriteLine(controller.PlayAnimation("run", true));
