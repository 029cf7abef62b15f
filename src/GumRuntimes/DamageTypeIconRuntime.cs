/*
 * Drives a Gum icon whose single child sprite shows one of six damage types by moving its source
 * rectangle within a shared texture. The Default variable state makes the sprite fill the
 * container and points it at a fixed texture region. The DamageType state then changes only
 * TextureTop, so applying Default after a damage type puts TextureTop back to 0. The constructor
 * loads the saved component layout, which creates the child sprite and binds SpriteInstance
 * through CreateChildrenRecursively; every state setter and interpolation method dereferences that
 * reference. Tweens from InterpolateTo call InterpolateBetween as they advance, and ApplyState
 * keeps the two tracked enum fields in step with StateSave objects matched by name.
 */
using System.Linq;

namespace AbbatoirIntergrade.GumRuntimes
{
    /// <summary>
    /// Tracks two independent states: the single-member VariableState, which sets every sprite
    /// property, and the DamageType category, which sets only the sprite's TextureTop.
    /// </summary>
    public class DamageTypeIconRuntime : ContainerRuntime
    {
        /// <summary>
        /// Declaration order differs from texture order: the setter maps Electric 0, Chemical 73,
        /// Fire 146, Frost 219, Bombarding 292 and Piercing 365, each a multiple of 73. ApplyState
        /// matches these member names against Gum state names, so renaming a member breaks that
        /// match.
        /// </summary>
        public enum DamageType
        {
            Piercing,
            Bombarding,
            Chemical,
            Frost,
            Fire,
            Electric
        }
        /// <summary>
        /// Default is the only member, so the switch in the setter and the if blocks in
        /// InterpolateBetween have exactly one case to handle.
        /// </summary>
        public enum VariableState
        {
            Default
        }

        /// <summary>
        /// Backing fields are written by the property setters, which also change the sprite, and
        /// directly by InterpolateBetween and ApplyState, which only record the state and leave the
        /// sprite alone.
        /// </summary>
        VariableState mCurrentVariableState;
        DamageType mCurrentDamageTypeState;


        public VariableState CurrentVariableState
        {
            get
            {
                return mCurrentVariableState;
            }
            set
            {
                // The field is stored before the switch, so a value that matches no case is still
                // remembered but changes nothing on the sprite.
                mCurrentVariableState = value;
                switch(mCurrentVariableState)
                {
                    case VariableState.Default:
                        // A height of 0 with RelativeToContainer units makes the sprite exactly as
                        // tall as the container; width below follows the same rule.
                        SpriteInstance.Height = 0f;
                        SpriteInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        // SourceFile is set through SetProperty with a string path instead of a
                        // typed property; the file name is resolved while the Gum project
                        // directory is current, as arranged in the constructor.
                        this.SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
                        // Custom texture addressing makes the four Texture values below define the
                        // source rectangle, here 75 wide by 72 tall starting at left 4021.
                        SpriteInstance.TextureAddress = Gum.Managers.TextureAddress.Custom;
                        SpriteInstance.TextureHeight = 72;
                        SpriteInstance.TextureLeft = 4021;
                        // Resetting TextureTop to 0 overwrites any damage-type offset, so callers
                        // that set both states must set this one first and CurrentDamageTypeState
                        // second.
                        SpriteInstance.TextureTop = 0;
                        SpriteInstance.TextureWidth = 75;
                        SpriteInstance.Width = 0f;
                        SpriteInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                        break;
                }
            }
        }




        /// <summary>
        /// Only the vertical offset of the source rectangle changes; left, width and height stay
        /// whatever the Default state last set.
        /// </summary>
        public DamageType CurrentDamageTypeState
        {
            get
            {
                return mCurrentDamageTypeState;
            }
            set
            {
                mCurrentDamageTypeState = value;
                // Each case writes one TextureTop value; for example, Fire moves the 72-pixel-tall
                // rectangle to start at 146. A cast integer outside the enum matches no case and
                // leaves the sprite unchanged.
                switch(mCurrentDamageTypeState)
                {
                    case DamageType.Piercing:
                        SpriteInstance.TextureTop = 365;

                        break;
                    case DamageType.Bombarding:
                        SpriteInstance.TextureTop = 292;

                        break;
                    case DamageType.Chemical:
                        SpriteInstance.TextureTop = 73;

                        break;
                    case DamageType.Frost:
                        SpriteInstance.TextureTop = 219;

                        break;
                    case DamageType.Fire:
                        SpriteInstance.TextureTop = 146;

                        break;
                    case DamageType.Electric:
                        SpriteInstance.TextureTop = 0;

                        break;
                }
            }
        }





        /// <summary>
        /// Stays null until AssignReferences runs, so touching either state property before the
        /// children are created throws a NullReferenceException.
        /// </summary>
        SpriteRuntime SpriteInstance { get; set; }
        /// <summary>
        /// When fullInstantiation is false, nothing is loaded and SpriteInstance stays null; the
        /// caller must build the children before using any state.
        /// </summary>
        public DamageTypeIconRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
            : base(false, tryCreateFormsObject)
        {
            if (fullInstantiation)
            {
                // Enumerable.First throws InvalidOperationException if the loaded Gum project has
                // no component with this exact name.
                Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "infodisplays/DamageTypeIcon");
                this.ElementSave = elementSave;

                // The current relative directory is saved so that it can be put back after
                // loading.
                string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
                // Points relative file lookups at the folder holding the Gum project file while
                // the layout is built, so file names such as the sprite's source file resolve from
                // there.
                FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);

                // Builds the visual tree from the saved element; children created here are bound
                // to SpriteInstance through the CreateChildrenRecursively override.
                GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);

                // Restores the directory saved above so later file loads elsewhere see the
                // previous setting.
                FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;

            }
        }

        /// <summary>
        /// Order matters: the base setup runs first, then Default sets every sprite property, and
        /// only then does the custom hook run, so the hook sees a fully configured sprite.
        /// </summary>
        public override void SetInitialState()
        {
            base.SetInitialState();
            CurrentVariableState = VariableState.Default;

            // The hook's body is empty, so this call currently adds nothing to initialization.
            CallCustomInitialize();
        }


        /// <summary>
        /// Overridden so that named child references are bound as soon as the base call has created
        /// the children, before any state can be applied.
        /// </summary>
        public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
        {
            base.CreateChildrenRecursively(elementSave, systemManagers);
            this.AssignReferences();
        }
        void AssignReferences()
        {
            // The as cast leaves SpriteInstance null if the child with this name is not a
            // SpriteRuntime.
            SpriteInstance   = this.GetGraphicalUiElementByName("SpriteInstance") as SpriteRuntime;
        }

        public override void AddToManagers(RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
        {
            base.AddToManagers(managers, layer);
        }
        
        
        
        



        
        
        
        void CallCustomInitialize()
        {
        }

        /// <summary>
        /// Blends two VariableState values at interpolationValue, where 0 means firstState and 1
        /// means secondState. Each numeric property gets a pair of flags, and it is written only
        /// when both states set it. Non-numeric properties such as units, source file and texture
        /// address cannot blend, so they snap: the first state's value applies while the value is
        /// below 1, and the second state's value applies once it reaches 1.
        /// </summary>
        public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
        {
            // Each set flag records whether firstState supplies the property, and each
            // setDifferent flag records whether secondState does; the value pairs hold the two
            // endpoints.
            bool setSpriteInstanceHeight = false;
            bool setDifferentSpriteInstanceHeight = false;
            float SpriteInstanceHeightFirstValue = 0;
            float SpriteInstanceHeightSecondValue = 0;
            bool setSpriteInstanceTextureHeight = false;
            bool setDifferentSpriteInstanceTextureHeight = false;
            int SpriteInstanceTextureHeightFirstValue = (int)0;
            int SpriteInstanceTextureHeightSecondValue = (int)0;
            bool setSpriteInstanceTextureLeft = false;
            bool setDifferentSpriteInstanceTextureLeft = false;
            int SpriteInstanceTextureLeftFirstValue = (int)0;
            int SpriteInstanceTextureLeftSecondValue = (int)0;
            bool setSpriteInstanceTextureTop = false;
            bool setDifferentSpriteInstanceTextureTop = false;
            int SpriteInstanceTextureTopFirstValue = (int)0;
            int SpriteInstanceTextureTopSecondValue = (int)0;
            bool setSpriteInstanceTextureWidth = false;
            bool setDifferentSpriteInstanceTextureWidth = false;
            int SpriteInstanceTextureWidthFirstValue = (int)0;
            int SpriteInstanceTextureWidthSecondValue = (int)0;
            bool setSpriteInstanceWidth = false;
            bool setDifferentSpriteInstanceWidth = false;
            float SpriteInstanceWidthFirstValue = 0;
            float SpriteInstanceWidthSecondValue = 0;



            // Fills the first-state endpoints and, below 1, applies the first state's non-numeric
            // values immediately.
            if(firstState == VariableState.Default)
            {
                //Default
                setSpriteInstanceHeight = true;
                SpriteInstanceHeightFirstValue = 0f;
                if (interpolationValue < 1)
                    SpriteInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                if (interpolationValue < 1)
                    this.SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1)
                    SpriteInstance.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setSpriteInstanceTextureHeight = true;
                SpriteInstanceTextureHeightFirstValue = (int)72;
                setSpriteInstanceTextureLeft = true;
                SpriteInstanceTextureLeftFirstValue = (int)4021;
                setSpriteInstanceTextureTop = true;
                SpriteInstanceTextureTopFirstValue = (int)0;
                setSpriteInstanceTextureWidth = true;
                SpriteInstanceTextureWidthFirstValue = (int)75;
                setSpriteInstanceWidth = true;
                SpriteInstanceWidthFirstValue = 0f;
                if (interpolationValue < 1)
                    SpriteInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
            }


            // Mirrors the block above for the second state, applying its non-numeric values only
            // at 1 or above.
            if(secondState == VariableState.Default)
            {
                //Default
                setDifferentSpriteInstanceHeight = true;
                SpriteInstanceHeightSecondValue = 0f;
                if (interpolationValue >= 1)
                    SpriteInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                if (interpolationValue >= 1)
                    this.SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1)
                    SpriteInstance.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setDifferentSpriteInstanceTextureHeight = true;
                SpriteInstanceTextureHeightSecondValue = (int)72;
                setDifferentSpriteInstanceTextureLeft = true;
                SpriteInstanceTextureLeftSecondValue = (int)4021;
                setDifferentSpriteInstanceTextureTop = true;
                SpriteInstanceTextureTopSecondValue = (int)0;
                setDifferentSpriteInstanceTextureWidth = true;
                SpriteInstanceTextureWidthSecondValue = (int)75;
                setDifferentSpriteInstanceWidth = true;
                SpriteInstanceWidthSecondValue = 0f;
                if (interpolationValue >= 1)
                    SpriteInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
            }


            // Linear blend first*(1-t)+second*t; with both Default values at 0, height stays 0 for
            // any t.
            if(setSpriteInstanceHeight && setDifferentSpriteInstanceHeight)
                SpriteInstance.Height = (float)(SpriteInstanceHeightFirstValue * (1 - interpolationValue) + SpriteInstanceHeightSecondValue * interpolationValue);
            // Integer texture properties are blended in floating point and then rounded; with both
            // endpoints equal, as for Default's 72, the result is 72 for any t.
            if(setSpriteInstanceTextureHeight && setDifferentSpriteInstanceTextureHeight)
                SpriteInstance.TextureHeight = (int)FlatRedBall.Math.MathFunctions.RoundToInt(SpriteInstanceTextureHeightFirstValue * (1 - interpolationValue) + SpriteInstanceTextureHeightSecondValue * interpolationValue);
            if(setSpriteInstanceTextureLeft && setDifferentSpriteInstanceTextureLeft)
                SpriteInstance.TextureLeft = (int)FlatRedBall.Math.MathFunctions.RoundToInt(SpriteInstanceTextureLeftFirstValue * (1 - interpolationValue) + SpriteInstanceTextureLeftSecondValue * interpolationValue);
            if(setSpriteInstanceTextureTop && setDifferentSpriteInstanceTextureTop)
                SpriteInstance.TextureTop = (int)FlatRedBall.Math.MathFunctions.RoundToInt(SpriteInstanceTextureTopFirstValue * (1 - interpolationValue) + SpriteInstanceTextureTopSecondValue * interpolationValue);
            if(setSpriteInstanceTextureWidth && setDifferentSpriteInstanceTextureWidth)
                SpriteInstance.TextureWidth = (int)FlatRedBall.Math.MathFunctions.RoundToInt(SpriteInstanceTextureWidthFirstValue * (1 - interpolationValue) + SpriteInstanceTextureWidthSecondValue * interpolationValue);
            if(setSpriteInstanceWidth && setDifferentSpriteInstanceWidth)
                SpriteInstance.Width = (float)(SpriteInstanceWidthFirstValue * (1 - interpolationValue) + SpriteInstanceWidthSecondValue * interpolationValue);



            // Records the nearer endpoint without applying it, so at the final tick of a tween,
            // with value 1, the field becomes secondState.
            if (interpolationValue < 1)
            {
                this.mCurrentVariableState = firstState;
            }
            else
            {
                this.mCurrentVariableState = secondState;
            }
        }
        
        
        /// <summary>
        /// Same blend restricted to TextureTop. For example, Piercing to Fire at 0.25 gives
        /// 365*0.75 + 146*0.25 = 310.25, which rounds to 310. A value outside the enum leaves its
        /// flag unset, so nothing is written.
        /// </summary>
        public void InterpolateBetween(DamageType firstState, DamageType secondState, float interpolationValue)
        {
            bool setSpriteInstanceTextureTop = false;
            bool setDifferentSpriteInstanceTextureTop = false;
            int SpriteInstanceTextureTopFirstValue = (int)0;
            int SpriteInstanceTextureTopSecondValue = (int)0;


            switch(firstState)
            {
                case DamageType.Piercing:
                    //Piercing
                    setSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopFirstValue = (int)365;
                    break;
                case DamageType.Bombarding:
                    //Bombarding
                    setSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopFirstValue = (int)292;
                    break;
                case DamageType.Chemical:
                    //Chemical
                    setSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopFirstValue = (int)73;
                    break;
                case DamageType.Frost:
                    //Frost
                    setSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopFirstValue = (int)219;
                    break;
                case DamageType.Fire:
                    //Fire
                    setSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopFirstValue = (int)146;
                    break;
                case DamageType.Electric:
                    //Electric
                    setSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopFirstValue = (int)0;
                    break;
            }
            switch(secondState)
            {
                case DamageType.Piercing:
                    //Piercing
                    setDifferentSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopSecondValue = (int)365;
                    break;
                case DamageType.Bombarding:
                    //Bombarding
                    setDifferentSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopSecondValue = (int)292;
                    break;
                case DamageType.Chemical:
                    //Chemical
                    setDifferentSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopSecondValue = (int)73;
                    break;
                case DamageType.Frost:
                    //Frost
                    setDifferentSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopSecondValue = (int)219;
                    break;
                case DamageType.Fire:
                    //Fire
                    setDifferentSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopSecondValue = (int)146;
                    break;
                case DamageType.Electric:
                    //Electric
                    setDifferentSpriteInstanceTextureTop = true;
                    SpriteInstanceTextureTopSecondValue = (int)0;
                    break;
            }
            // Skipped unless both switches matched, so an out-of-range enum on either side leaves
            // TextureTop unchanged.
            if(setSpriteInstanceTextureTop && setDifferentSpriteInstanceTextureTop)
                SpriteInstance.TextureTop = (int)FlatRedBall.Math.MathFunctions.RoundToInt(SpriteInstanceTextureTopFirstValue * (1 - interpolationValue) + SpriteInstanceTextureTopSecondValue * interpolationValue);

            // The damage-type field switches to secondState only at 1 or above; the sprite's other
            // properties are never touched here.
            if (interpolationValue < 1)
            {
                this.mCurrentDamageTypeState = firstState;
            }
            else
            {
                this.mCurrentDamageTypeState = secondState;
            }
        }
        
        /// <summary>
        /// Creates a tween running from 0 to 1 over secondsToTake and maps each position straight
        /// onto InterpolateBetween for the two enum states. Because InterpolateBetween records
        /// secondState at position 1, no Ended handler is needed to update the current state.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            // A null owner defaults to this icon, so the tween is grouped under the icon unless
            // the caller names another owner.
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            // The tweener is started and then registered with the tweener manager, which advances
            // it; the returned instance lets the caller stop it or attach further handlers.
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Tweens from the sprite's current values to the saved Gum state named like toState,
        /// passing the two StateSave objects to the StateSave overload of InterpolateBetween
        /// instead of the enum overload.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // Snapshots current values once, when the call is made, covering only the variables
            // that toState sets; changes made during the tween do not move the start point.
            var fromStateSave = this.GetCurrentValuesOnState(toState);
            // Looks up the saved state by the enum member's name and throws
            // InvalidOperationException if the element has none by that name.
            var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromStateSave, toAsStateSave, newPosition);
            // The StateSave blend does not update the enum field, so this handler applies the
            // target state through the property at the end, which also writes every Default sprite
            // value exactly.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        
        /// <summary>
        /// Like InterpolateTo, except that the target is the current values plus the state's values
        /// rather than the state's values themselves, so a tween can move by an offset.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromStateSave = this.GetCurrentValuesOnState(toState);
            // Builds the offset target from the sprite as it is now, for example TextureLeft 4021
            // becomes 8042.
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromStateSave, toAsStateSave, newPosition);
            // When the tween ends, the property applies the absolute Default values, so the sprite
            // finishes at the saved state rather than at the offset target.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Enum-to-enum tween for the damage-type category; only TextureTop animates, and the
        /// category field follows the nearer endpoint at each tick.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (DamageType fromState, DamageType toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Starts from the current TextureTop and tweens to the saved DamageType state named like
        /// toState.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (DamageType toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromStateSave = this.GetCurrentValuesOnState(toState);
            // Two lookups, each of which throws InvalidOperationException if missing: the category
            // named DamageType, then a state in it named after the enum member.
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "DamageType").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromStateSave, toAsStateSave, newPosition);
            // Applies the damage type through the property at the end, setting TextureTop exactly
            // and recording the state.
            tweener.Ended += () => this.CurrentDamageTypeState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        
        /// <summary>
        /// Relative damage-type tween: the target TextureTop is the current value plus the state's
        /// offset.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (DamageType toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromStateSave = this.GetCurrentValuesOnState(toState);
            // For example, with TextureTop at 73 and toState Bombarding, the target is 73 + 292 =
            // 365; the Ended handler below still sets TextureTop to 292 at the end.
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromStateSave, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentDamageTypeState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        public override void StopAnimations()
        {
            base.StopAnimations();
        }
        
        /// <summary>
        /// Copies the sprite's live values into a new StateSave, using the same variable names and
        /// types that Gum state data uses, so the copy can serve as a tween start point. Only
        /// variables that the given state sets are included.
        /// </summary>
        Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newStateSave = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case VariableState.Default:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Height", Type = "float", Value = SpriteInstance.Height});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Height Units", Type = "DimensionUnitType", Value = SpriteInstance.HeightUnits});
                    // Reads back the sprite's current source file, so the copy holds whatever file
                    // is loaded right now.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.SourceFile", Type = "string", Value = SpriteInstance.SourceFile});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Address", Type = "TextureAddress", Value = SpriteInstance.TextureAddress});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Height", Type = "int", Value = SpriteInstance.TextureHeight});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Left", Type = "int", Value = SpriteInstance.TextureLeft});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Width", Type = "int", Value = SpriteInstance.TextureWidth});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Width", Type = "float", Value = SpriteInstance.Width});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Width Units", Type = "DimensionUnitType", Value = SpriteInstance.WidthUnits});
                    break;
            }
            return newStateSave;
        }
        
        
        /// <summary>
        /// Builds a target StateSave in which each numeric variable is the sprite's current value
        /// plus that variable's value in the state. Units, source file and texture address cannot
        /// be added, so they are copied unchanged.
        /// </summary>
        Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
        {
            Gum.DataTypes.Variables.StateSave newStateSave = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case VariableState.Default:
                    // Default height is 0, so adding it leaves the value as it is.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Height", Type = "float", Value = SpriteInstance.Height + 0f});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Height Units", Type = "DimensionUnitType", Value = SpriteInstance.HeightUnits});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.SourceFile", Type = "string", Value = SpriteInstance.SourceFile});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Address", Type = "TextureAddress", Value = SpriteInstance.TextureAddress});
                    // For example, a current TextureHeight of 72 gives a target of 72 + 72 = 144.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Height", Type = "int", Value = (int)(SpriteInstance.TextureHeight + 72)});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Left", Type = "int", Value = (int)(SpriteInstance.TextureLeft + 4021)});
                    // Default's TextureTop is 0, so the current value is passed through without an
                    // added term.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Width", Type = "int", Value = (int)(SpriteInstance.TextureWidth + 75)});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Width", Type = "float", Value = SpriteInstance.Width + 0f});
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Width Units", Type = "DimensionUnitType", Value = SpriteInstance.WidthUnits});
                    break;
            }
            return newStateSave;
        }
        
        /// <summary>
        /// Every damage type sets only TextureTop, so each case captures that one value; a value
        /// outside the enum produces an empty StateSave.
        /// </summary>
        Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(DamageType state)
        {
            Gum.DataTypes.Variables.StateSave newStateSave = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case DamageType.Piercing:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    break;
                case DamageType.Bombarding:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    break;
                case DamageType.Chemical:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    break;
                case DamageType.Frost:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    break;
                case DamageType.Fire:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    break;
                case DamageType.Electric:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    break;
            }
            return newStateSave;
        }


        /// <summary>
        /// Adds each damage type's TextureTop offset to the current value; a value outside the enum
        /// produces an empty StateSave.
        /// </summary>
        Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(DamageType state)
        {
            Gum.DataTypes.Variables.StateSave newStateSave = new Gum.DataTypes.Variables.StateSave();
            switch(state)
            {
                case DamageType.Piercing:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = (int)(SpriteInstance.TextureTop + 365)});
                    break;
                case DamageType.Bombarding:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = (int)(SpriteInstance.TextureTop + 292)});
                    break;
                case DamageType.Chemical:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = (int)(SpriteInstance.TextureTop + 73)});
                    break;
                case DamageType.Frost:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = (int)(SpriteInstance.TextureTop + 219)});
                    break;
                case DamageType.Fire:
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = (int)(SpriteInstance.TextureTop + 146)});
                    break;
                case DamageType.Electric:
                    // Electric's offset is 0, so the current TextureTop is used unchanged.
                    newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave{ SetsValue = true, Name = "SpriteInstance.Texture Top", Type = "int", Value = SpriteInstance.TextureTop});
                    break;
            }
            return newStateSave;
        }
        /// <summary>
        /// Records which enum state a StateSave represents before the base class applies its
        /// variables. Only states that belong to this element are examined, and they are matched by
        /// name; the fields are set directly, so the property setters do not run twice.
        /// </summary>
        public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
        {
            // A StateSave not found among this element's states leaves both enum fields untouched,
            // although the base call below still applies it.
            bool hasState = this.ElementSave.AllStates.Contains(state);
            if (hasState)
            {
                // A state in no category is treated as an uncategorized state, which here can only
                // be Default.
                var category = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
                if (category == null)
                {
                    // An uncategorized state with any other name records nothing.
                    if (state.Name == "Default")
                    {
                        this.mCurrentVariableState = VariableState.Default;
                    }
                }
                else if (category.Name == "DamageType")
                {
                    // The names are compared one by one without else, but at most one can equal
                    // state.Name, so at most one assignment runs.
                    if (state.Name == "Piercing")
                    {
                        this.mCurrentDamageTypeState = DamageType.Piercing;
                    }
                    if (state.Name == "Bombarding")
                    {
                        this.mCurrentDamageTypeState = DamageType.Bombarding;
                    }
                    if (state.Name == "Chemical")
                    {
                        this.mCurrentDamageTypeState = DamageType.Chemical;
                    }
                    if (state.Name == "Frost")
                    {
                        this.mCurrentDamageTypeState = DamageType.Frost;
                    }
                    if (state.Name == "Fire")
                    {
                        this.mCurrentDamageTypeState = DamageType.Fire;
                    }
                    if (state.Name == "Electric")
                    {
                        this.mCurrentDamageTypeState = DamageType.Electric;
                    }
                }
            }
            // The base call applies the state's variables to the visual, which is what actually
            // changes the sprite for states applied this way.
            base.ApplyState(state);
        }

    }
}
