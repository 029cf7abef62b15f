// Stand-in for the FlatRedBall engine: SpriteManager, which keeps the sprites and positioned objects in the engine and updates them every frame.
using System.Collections.Generic;
using System.Linq;
using FlatRedBall.Graphics;

namespace FlatRedBall
{
    public static class SpriteManager
    {
        /// <summary>Sprites moved, faded and animated every frame.</summary>
        public static List<Sprite> AutomaticallyUpdatedSprites { get; } = new List<Sprite>();

        /// <summary>Sprites in the engine on no layer.</summary>
        public static List<Sprite> UnlayeredSprites { get; } = new List<Sprite>();

        /// <summary>The layers made by AddLayer, in drawing order.</summary>
        public static List<Layer> Layers { get; } = new List<Layer>();

        /// <summary>Objects (entities, emitters) moved every frame.</summary>
        public static List<PositionedObject> ManagedPositionedObjects { get; } = new List<PositionedObject>();

        public static Layer AddLayer()
        {
            var layer = new Layer();
            Layers.Add(layer);
            return layer;
        }

        /// <summary>Removes the layer; what it holds leaves the engine's drawing.</summary>
        public static void RemoveLayer(Layer layer)
        {
            Layers.Remove(layer);
        }

        /// <summary>Puts the sprite in the engine on the layer (null: no layer), taking it off any other.</summary>
        public static void AddToLayer(Sprite sprite, Layer layer)
        {
            RemoveFromLayers(sprite);
            if (layer == null)
            {
                UnlayeredSprites.Add(sprite);
            }
            else
            {
                layer.Sprites.Add(sprite);
            }
            if (!AutomaticallyUpdatedSprites.Contains(sprite))
            {
                AutomaticallyUpdatedSprites.Add(sprite);
            }
        }

        /// <summary>Takes the sprite out of the engine; lists holding it keep it.</summary>
        public static void RemoveSpriteOneWay(Sprite sprite)
        {
            RemoveFromLayers(sprite);
            AutomaticallyUpdatedSprites.Remove(sprite);
        }

        /// <summary>The sprite stays in the engine but is no longer moved, faded or animated.</summary>
        public static void ConvertToManuallyUpdated(Sprite sprite)
        {
            AutomaticallyUpdatedSprites.Remove(sprite);
        }

        public static void ConvertToManuallyUpdated(PositionedObject positionedObject)
        {
            ManagedPositionedObjects.Remove(positionedObject);
        }

        public static void AddPositionedObject(PositionedObject positionedObject)
        {
            if (!ManagedPositionedObjects.Contains(positionedObject))
            {
                ManagedPositionedObjects.Add(positionedObject);
            }
        }

        /// <summary>Takes the object out of the engine and out of every two-way list holding it.</summary>
        public static void RemovePositionedObject(PositionedObject positionedObject)
        {
            ManagedPositionedObjects.Remove(positionedObject);
            foreach (var list in positionedObject.ListsBelongingTo.ToList())
            {
                list.Remove(positionedObject);
            }
        }

        /// <summary>Called by the engine every frame: velocities and animation first, then attached objects follow their parents.</summary>
        public static void Update()
        {
            var secondDifference = TimeManager.SecondDifference;
            foreach (var positionedObject in ManagedPositionedObjects.ToList())
            {
                positionedObject.TimedActivity(secondDifference);
            }
            foreach (var sprite in AutomaticallyUpdatedSprites.ToList())
            {
                sprite.TimedActivity(secondDifference);
            }
            foreach (var positionedObject in ManagedPositionedObjects)
            {
                positionedObject.UpdateDependencies();
            }
            foreach (var sprite in AutomaticallyUpdatedSprites)
            {
                sprite.UpdateDependencies();
            }
        }

        static void RemoveFromLayers(Sprite sprite)
        {
            UnlayeredSprites.Remove(sprite);
            foreach (var layer in Layers)
            {
                layer.Sprites.Remove(sprite);
            }
        }
    }
}
