/*
 * Pushes bound data into card controls, an action button, an image brush and a horizontal section
 * display used in the DataTemplates dictionary. XamlBindingSetters holds static methods that each
 * write one bound value to one property. When a value is null, a supplied TargetNullValue string
 * can stand in for it. String properties also fall back to String.Empty, so they never receive
 * null. Three binding classes each keep a weak reference to one HorizontalSectionDisplay and a
 * section object as their data root, and on Update or ProcessBindings copy the section's members
 * and then the section itself into that control through these setters. Connect has to run first,
 * because the weak reference it stores is dereferenced once an update passes the phase check.
 */
#pragma warning disable 1591 

namespace Dorbeza.Controls
{
    public partial class DataTemplates : global::Microsoft.UI.Xaml.ResourceDictionary, global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private static partial class XamlBindingSetters
        {
            /// <summary>
            /// Writes ActionButton.RemoveCommand. A null binding result is replaced only when a
            /// TargetNullValue string was supplied: that string goes through
            /// XamlBindingHelper.ConvertValue for the ICommand type and the result is cast. With
            /// both value and targetNullValue null, RemoveCommand receives null; command setters
            /// have no empty fallback the way the string setters further down do.
            /// </summary>
            public static void Set_Dorbeza_Controls_ActionButton_RemoveCommand(global::Dorbeza.Controls.ActionButton obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                // The substitute applies only when both checks hold, so a non-null bound value
                // always wins and any targetNullValue is then ignored.
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.RemoveCommand = value;
            }
            
            /// <summary>
            /// Same null-substitution rule as the RemoveCommand setter above, applied to
            /// ResumeCommand.
            /// </summary>
            public static void Set_Dorbeza_Controls_ActionButton_ResumeCommand(global::Dorbeza.Controls.ActionButton obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.ResumeCommand = value;
            }
            
            /// <summary>
            /// Same rule again for StopCommand; the three ActionButton command setters differ only
            /// in the property they write.
            /// </summary>
            public static void Set_Dorbeza_Controls_ActionButton_StopCommand(global::Dorbeza.Controls.ActionButton obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.StopCommand = value;
            }
            
            /// <summary>
            /// The CosmosID setter takes no targetNullValue argument, so whatever value the binding
            /// produced is written to TipId unchanged.
            /// </summary>
            public static void Set_Dorbeza_Controls_ActionButton_TipId(global::Dorbeza.Controls.ActionButton obj, global::Dorbeza.Models.CosmosID value)
            {
                obj.TipId = value;
            }
            
            /// <summary>
            /// ClickCommandParameter is typed object, so ConvertValue is asked for System.Object
            /// and no cast follows; the converted substitute is stored as returned.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_RegularCard_ClickCommandParameter(global::Dorbeza.Controls.Cards.RegularCard obj, global::System.Object value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.ClickCommandParameter = value;
            }
            
            /// <summary>
            /// String setters skip ConvertValue: targetNullValue is already a string and is used as
            /// it stands.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_RegularCard_Title(global::Dorbeza.Controls.Cards.RegularCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                // The final coalesce keeps Title from ever being null. Traces: value "Sale" with
                // any targetNullValue gives "Sale"; value null with targetNullValue "None" gives
                // "None"; value null with targetNullValue null gives String.Empty.
                obj.Title = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// RegularCard.ClickCommand follows the ActionButton command rule: converted substitute
            /// when one is given, otherwise the bound value, which may be null.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_RegularCard_ClickCommand(global::Dorbeza.Controls.Cards.RegularCard obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.ClickCommand = value;
            }
            
            /// <summary>
            /// Description, and DiscountAmount and Image below, follow the same string rule as
            /// Title and end in String.Empty rather than null.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_RegularCard_Description(global::Dorbeza.Controls.Cards.RegularCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Description = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_RegularCard_DiscountAmount(global::Dorbeza.Controls.Cards.RegularCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.DiscountAmount = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// Bool setters carry no targetNullValue because a bool cannot be null; the value is
            /// written directly, as with IsBeta and TipButtonEnabled further down.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_RegularCard_EnableConnectedAnimation(global::Dorbeza.Controls.Cards.RegularCard obj, bool value)
            {
                obj.EnableConnectedAnimation = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_RegularCard_Image(global::Dorbeza.Controls.Cards.RegularCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Image = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// This setter writes to a brush rather than a control. ImageSource follows the same
            /// string rule, so an absent image path becomes String.Empty, not null.
            /// </summary>
            public static void Set_Dorbeza_Composition_ImageColorBrush_ImageSource(global::Dorbeza.Composition.ImageColorBrush obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.ImageSource = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_RegularCard_IsBeta(global::Dorbeza.Controls.Cards.RegularCard obj, bool value)
            {
                obj.IsBeta = value;
            }
            
            /// <summary>
            /// TipButtonEnabled is a plain bool assignment with no substitution, like the other
            /// bool setters.
            /// </summary>
            public static void Set_Dorbeza_Controls_ActionButton_TipButtonEnabled(global::Dorbeza.Controls.ActionButton obj, bool value)
            {
                obj.TipButtonEnabled = value;
            }

            /// <summary>
            /// LargeCard setters repeat the RegularCard ones property by property, minus
            /// EnableConnectedAnimation; each object, string or command value is handled by the
            /// same null rules as its RegularCard counterpart.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_LargeCard_ClickCommandParameter(global::Dorbeza.Controls.Cards.LargeCard obj, global::System.Object value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.ClickCommandParameter = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_LargeCard_Title(global::Dorbeza.Controls.Cards.LargeCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Title = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// Command setter for LargeCard: null stays null unless a targetNullValue string is
            /// converted into an ICommand.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_LargeCard_ClickCommand(global::Dorbeza.Controls.Cards.LargeCard obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.ClickCommand = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_LargeCard_Description(global::Dorbeza.Controls.Cards.LargeCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Description = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_LargeCard_DiscountAmount(global::Dorbeza.Controls.Cards.LargeCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.DiscountAmount = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_LargeCard_Image(global::Dorbeza.Controls.Cards.LargeCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Image = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_LargeCard_IsBeta(global::Dorbeza.Controls.Cards.LargeCard obj, bool value)
            {
                obj.IsBeta = value;
            }

            /// <summary>
            /// HeroCard takes the LargeCard property set plus IconImage, Subtitle and Video. All of
            /// these are strings that end up String.Empty when both value and targetNullValue are
            /// null.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_HeroCard_ClickCommandParameter(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.Object value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.ClickCommandParameter = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_HeroCard_Title(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Title = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_HeroCard_ClickCommand(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.ClickCommand = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_HeroCard_Description(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Description = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_HeroCard_DiscountAmount(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.DiscountAmount = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// IconImage uses the string rule: the substitute string is taken directly, then null
            /// collapses to String.Empty.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_HeroCard_IconImage(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.IconImage = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_HeroCard_Image(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Image = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_HeroCard_IsBeta(global::Dorbeza.Controls.Cards.HeroCard obj, bool value)
            {
                obj.IsBeta = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_HeroCard_Subtitle(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Subtitle = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// Video follows the same rule, so the card gets String.Empty rather than null when no
            /// video source is bound.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_HeroCard_Video(global::Dorbeza.Controls.Cards.HeroCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Video = value ?? global::System.String.Empty;
            }

            /// <summary>
            /// ElementPackCard covers the HeroCard strings except IconImage, and adds Audio. None
            /// of the ElementPackCard setters here write EnableConnectedAnimation.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_ClickCommandParameter(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.Object value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.ClickCommandParameter = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_Title(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Title = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// Audio uses the string rule: a missing audio source becomes String.Empty, so the card
            /// never receives null through this setter.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_Audio(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Audio = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_ClickCommand(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.ClickCommand = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_Description(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Description = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_DiscountAmount(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.DiscountAmount = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_Image(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Image = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_IsBeta(global::Dorbeza.Controls.Cards.ElementPackCard obj, bool value)
            {
                obj.IsBeta = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_Subtitle(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Subtitle = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_ElementPackCard_Video(global::Dorbeza.Controls.Cards.ElementPackCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Video = value ?? global::System.String.Empty;
            }

            /// <summary>
            /// CompactCard has no Description setter but does take EnableConnectedAnimation, like
            /// RegularCard. Its other setters follow the same null rules as the other cards.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_CompactCard_ClickCommandParameter(global::Dorbeza.Controls.Cards.CompactCard obj, global::System.Object value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Object), targetNullValue);
                }
                obj.ClickCommandParameter = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_CompactCard_Title(global::Dorbeza.Controls.Cards.CompactCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Title = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_CompactCard_ClickCommand(global::Dorbeza.Controls.Cards.CompactCard obj, global::System.Windows.Input.ICommand value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value = (global::System.Windows.Input.ICommand)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Windows.Input.ICommand), targetNullValue);
                }
                obj.ClickCommand = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_CompactCard_DiscountAmount(global::Dorbeza.Controls.Cards.CompactCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.DiscountAmount = value ?? global::System.String.Empty;
            }
            
            /// <summary>
            /// Direct bool assignment; the only other card here with this property is RegularCard.
            /// </summary>
            public static void Set_Dorbeza_Controls_Cards_CompactCard_EnableConnectedAnimation(global::Dorbeza.Controls.Cards.CompactCard obj, bool value)
            {
                obj.EnableConnectedAnimation = value;
            }
            
            public static void Set_Dorbeza_Controls_Cards_CompactCard_Image(global::Dorbeza.Controls.Cards.CompactCard obj, global::System.String value, string targetNullValue)
            {
                if (null == value && null != targetNullValue)
                {
                    value=(global::System.String)targetNullValue;
                }
                obj.Image = value ?? global::System.String.Empty;
            }
            
            public static void Set_Dorbeza_Controls_Cards_CompactCard_IsBeta(global::Dorbeza.Controls.Cards.CompactCard obj, bool value)
            {
                obj.IsBeta = value;
            }
        }

        /// <summary>
        /// Binds one DynamicCosmosSection to a HorizontalSectionDisplay inside a data template. The
        /// section arrives either through DataContextChangedHandler, which stores it and runs
        /// Update, or through ProcessBindings when a list container is filled or reused. Each
        /// update copies Title, Items and NavigateCommand into the control and then hands it the
        /// whole section object. The control is held only through a weak reference, so once it has
        /// been collected each gated push finds no target and writes nothing.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
                [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private class DataTemplates_obj3_Bindings :
        global::Microsoft.UI.Xaml.IDataTemplateExtension,
        global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
                global::Microsoft.UI.Xaml.Markup.IComponentConnector,
        DataTemplates.IDataTemplates_Bindings
        {
            // Fields for each {Binding} markup extension.
            private global::Dorbeza.Models.Sections.DynamicCosmosSection dataRoot;
            /// <summary>
            /// Set once a full update or a phase-0 pass has run. Initialize checks it so that a
            /// template which already received its data does not push the same values a second
            /// time.
            /// </summary>
            private bool initialized;
            /// <summary>
            /// Sign bit, equal to int.MinValue. Update passes it to mean apply everything
            /// regardless of phase. It never equals 1 &lt;&lt; phase for phases 0 through 30, so
            /// the gate (phase &amp; (NOT_PHASED | 1)) lets through only this flag or phase 0.
            /// Example: phase 2 gives mask 4, and 4 &amp; (int.MinValue | 1) is 0, so nothing is
            /// written.
            /// </summary>
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
                        /// <summary>
                        /// Limits the DataContextChanged detachment in ProcessBindings to the first
                        /// phase-0 pass; later passes skip the lookup.
                        /// </summary>
                        private bool removedDataContextHandler;
            /// <summary>
            /// Filled by Connect for connection id 3 and null until then. Update_ dereferences it
            /// once the phase check passes, so Connect must come before Update, Initialize and any
            /// phased ProcessBindings call.
            /// </summary>
            private global::System.WeakReference obj3;
            /// <summary>
            /// DataTemplates_obj3_Bindings
            /// </summary>
            public DataTemplates_obj3_Bindings()
            {
            }
                        
            /// <summary>
            /// Only id 3 is recognised; any other id is ignored and leaves obj3 unchanged. The
            /// target is cast to HorizontalSectionDisplay with CastExtensions.As and then wrapped
            /// in a WeakReference, so this class does not keep the control alive.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 3:
                        this.obj3 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target));
                        break;
                    default:
                        break;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // No element in this template supplies a nested binding connector, so null is
                // returned for every id and target.
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                
                return returnValue;
            }

            /// <summary>
            /// A null new DataContext makes SetDataRoot return false, so no update runs and the
            /// control keeps the values from the previous section. Any non-null value replaces
            /// dataRoot and triggers a full NOT_PHASED update.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            
            /// <summary>
            /// Phase handling goes through the ProcessBindings overloads; this entry point throws
            /// NotSupportedException for any phase.
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }
            
            /// <summary>
            /// Unpacks the container event and forwards item, index and phase. The returned next
            /// phase is always -1, because the overload below never asks for another pass.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            
            /// <summary>
            /// Recycle has no state to clear, so a reused container keeps the last pushed values
            /// until the next ProcessBindings writes over them.
            /// </summary>
            public void ResetTemplate()
            {
                this.Recycle();
            }
            
            /// <summary>
            /// Phase 0 is the only pass that does setup and the only one Update_ acts on. For phase
            /// 1 and above, the mask 1 &lt;&lt; phase misses the gate and nothing is written.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                // -1 tells the caller that this item needs no further phase.
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    // The return value is ignored; a null item leaves dataRoot at the previous
                    // section.
                    SetDataRoot(item);
                
                    // Once the container supplies items directly, DataContext changes should not
                    // also drive updates, so the handler is detached the first time phase 0 runs.
                    // If the control has already been collected, the detachment is skipped, but
                    // the flag is still set.
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        var element = this.obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay;
                        if (element is not null)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }

                    // Marks the template as filled so a later Initialize call does not repeat the
                    // push.
                    initialized = true;
                }
                
                // Uses the item passed in, not dataRoot. Phase 0 becomes mask 1 and passes the
                // gate; phase 1 becomes mask 2 and is filtered out inside Update_.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(item), 1 << (int)phase);
            }
            
            
            /// <summary>
            /// Empty: the binding keeps no per-item subscriptions or caches that would need
            /// resetting between containers.
            /// </summary>
            public void Recycle()
            {
            }
            
            // Update all of the DependencyProperty bindings.
            public void Initialize()
            {
                // Runs the full update only if neither Update nor a phase-0 ProcessBindings has
                // happened yet.
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            /// <summary>
            /// Pushes dataRoot with NOT_PHASED, which passes every phase gate, then marks the
            /// template initialized. dataRoot is still null if no non-null root was ever set, and
            /// in that case only the Section setter runs.
            /// </summary>
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            /// <summary>
            /// Nothing here listens for property changes on the section, so there is nothing to
            /// stop.
            /// </summary>
            public void StopTracking()
            {
            }
            /// <summary>
            /// No element in this template can be unloaded separately, so every id is rejected with
            /// an ArgumentException.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }
            
            /// <summary>
            /// Null is refused and reported as false so callers can skip the update. Any other
            /// object is cast with CastExtensions.As, replaces dataRoot and returns true.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update the bindings.
            private void Update_(global::Dorbeza.Models.Sections.DynamicCosmosSection obj, int phase)
            {
                // Member bindings need a section to read from, so they are skipped for null. The
                // whole-object Section binding below runs regardless, and can pass null to the
                // control while Title, Items and TitleCommand keep their earlier values.
                if (null != obj)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                        this.Update_Items(obj.Items, phase);
                        // NavigateCommand, a RelayCommand, is written to the control's
                        // TitleCommand property.
                        this.Update_NavigateCommand(obj.NavigateCommand, phase);
                    }
                }
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // The target is read from the weak reference on each push; if the control has
                    // been collected, the setter call is skipped.
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        // Section receives the whole object after Title, Items and the command
                        // have been set; the last argument passes no TargetNullValue.
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section((obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (global::Dorbeza.Models.Sections.DynamicCosmosSection) obj, null);
                    }
                }
            }
            /// <summary>
            /// Each Update_ helper repeats the phase gate, so calling one directly with a phased
            /// mask still writes only for phase 0 or NOT_PHASED.
            /// </summary>
            private void Update_Title(string obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title((obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (string) obj, null);
                    }
                }
            }
            /// <summary>
            /// The ProductCard collection goes to the control's ItemsSource. A null Items property
            /// reaches the setter as null, with no substitute because null is passed as
            /// targetNullValue.
            /// </summary>
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource((obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard>) obj, null);
                    }
                }
            }
            /// <summary>
            /// The RelayCommand is handed to the TitleCommand setter, again with null as
            /// targetNullValue.
            /// </summary>
            private void Update_NavigateCommand(global::CommunityToolkit.Mvvm.Input.RelayCommand obj, int phase)
            {
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_TitleCommand((obj3.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (global::CommunityToolkit.Mvvm.Input.RelayCommand) obj, null);
                    }
                }
            }
        }

        /// <summary>
        /// Same life cycle as the obj3 class, but typed for CosmosSection and connected under id 5.
        /// Only Title and Items are read from the section here, so an update writes those and then
        /// the whole Section to the HorizontalSectionDisplay; TitleCommand is left untouched.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
                [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private class DataTemplates_obj5_Bindings :
        global::Microsoft.UI.Xaml.IDataTemplateExtension,
        global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
                global::Microsoft.UI.Xaml.Markup.IComponentConnector,
        DataTemplates.IDataTemplates_Bindings
        {
            // Fields for each {Binding} markup extension.
            private global::Dorbeza.Models.Sections.CosmosSection dataRoot;
            /// <summary>
            /// Records that a full or phase-0 update has run, so Initialize does not repeat it.
            /// </summary>
            private bool initialized;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
                        private bool removedDataContextHandler;
            /// <summary>
            /// Set by Connect for id 5. It must be in place before any update passes the phase
            /// gate, because Update_ reads its Target.
            /// </summary>
            private global::System.WeakReference obj5;
            /// <summary>
            /// DataTemplates_obj5_Bindings
            /// </summary>
            public DataTemplates_obj5_Bindings()
            {
            }
                        
            /// <summary>
            /// Id 5 is the only one handled; the control is stored behind a WeakReference after the
            /// As cast.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 5:
                        this.obj5 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target));
                        break;
                    default:
                        break;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                // No nested connector exists in this template, so every call returns null.
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                
                return returnValue;
            }

            /// <summary>
            /// Null DataContext values are ignored and the control keeps its last section. Anything
            /// else becomes dataRoot and drives a full NOT_PHASED update.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            
            /// <summary>
            /// Unsupported; the ProcessBindings overloads handle phases instead.
            /// </summary>
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }
            
            /// <summary>
            /// Forwards the container event's item and phase; the result is always -1.
            /// </summary>
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            
            /// <summary>
            /// Recycle clears nothing, so stale values remain until the next pass.
            /// </summary>
            public void ResetTemplate()
            {
                this.Recycle();
            }
            
            /// <summary>
            /// Phase 0 stores the item, detaches DataContextChangedHandler once and marks the
            /// template initialized. Only that phase or NOT_PHASED gets past the gate in Update_.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                
                    // First phase-0 pass only: stop DataContext changes from also pushing values
                    // into the container's control.
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        var element = this.obj5.Target as global::Dorbeza.Controls.HorizontalSectionDisplay;
                        if (element is not null)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }

                    initialized = true;
                }
                
                // The item is cast to CosmosSection with CastExtensions.As and pushed with mask 1
                // << phase.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.CosmosSection>(item), 1 << (int)phase);
            }
            
            
            public void Recycle()
            {
            }
            
            // Update all of the DependencyProperty bindings.
            public void Initialize()
            {
                // Skips the push if Update or a phase-0 pass has already filled the template.
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            /// <summary>
            /// Full push of dataRoot with the NOT_PHASED flag, then marks the template initialized.
            /// </summary>
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
            }
            /// <summary>
            /// No lazily loaded elements exist, so any id throws.
            /// </summary>
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }
            
            /// <summary>
            /// Same contract as the obj3 version: null returns false and keeps the old root.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.CosmosSection>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update the bindings.
            private void Update_(global::Dorbeza.Models.Sections.CosmosSection obj, int phase)
            {
                // With a null section only the Section setter below runs, handing null to the
                // control while Title and Items keep their old values.
                if (null != obj)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                        this.Update_Items(obj.Items, phase);
                    }
                }
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // Skipped when the weak reference no longer has a live control.
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj5.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section((obj5.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (global::Dorbeza.Models.Sections.CosmosSection) obj, null);
                    }
                }
            }
            private void Update_Title(string obj, int phase)
            {
                // Writes Title only for phase 0 or a NOT_PHASED update.
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj5.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Title((obj5.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (string) obj, null);
                    }
                }
            }
            private void Update_Items(global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard> obj, int phase)
            {
                // Passes the ProductCard collection to ItemsSource under the same phase gate.
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj5.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_ItemsSource((obj5.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (global::System.Collections.ObjectModel.ObservableCollection<global::Dorbeza.Models.Products.Cards.ProductCard>) obj, null);
                    }
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::WinRT.WinRTExposedTypeAttribute(typeof(global::WinRT.DorbezaVtableClasses.Dorbeza_Modals_SupportModal_SupportModal_obj32_BindingsWinRTTypeDetails))]
                [global::WinRT.WinRTRuntimeClassNameAttribute("Microsoft.UI.Xaml.IDataTemplateExtension")]
        private partial class DataTemplates_obj7_Bindings :
        global::Microsoft.UI.Xaml.IDataTemplateExtension,
        global::Microsoft.UI.Xaml.Markup.IDataTemplateComponent,
                global::Microsoft.UI.Xaml.Markup.IComponentConnector,
        DataTemplates.IDataTemplates_Bindings
        {
            // Fields for each {Binding} markup extension.
            private global::Dorbeza.Models.Sections.DynamicCosmosSection dataRoot;
            /// <summary>
            /// Binds a DynamicCosmosSection to the HorizontalSectionDisplay connected under id 7,
            /// following the obj3 class: Title, Items and NavigateCommand, then the whole section.
            /// This flag records that a full or phase-0 update has run, so Initialize skips a
            /// repeat.
            /// </summary>
            private bool initialized;
            private const int NOT_PHASED = (1 << 31);
            private const int DATA_CHANGED = (1 << 30);
                        private bool removedDataContextHandler;
            /// <summary>
            /// Filled by Connect for id 7 and read on every gated push; it must be set before
            /// Update or ProcessBindings.
            /// </summary>
            private global::System.WeakReference obj7;
            /// <summary>
            /// DataTemplates_obj7_Bindings
            /// </summary>
            public DataTemplates_obj7_Bindings()
            {
            }
                        
            /// <summary>
            /// Any id other than 7 is ignored.
            /// </summary>
            public void Connect(int connectionId, object target)
            {
                switch(connectionId)
                {
                    case 7:
                        this.obj7 = new global::System.WeakReference(global::WinRT.CastExtensions.As<global::Dorbeza.Controls.HorizontalSectionDisplay>(target));
                        break;
                    default:
                        break;
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2409")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public global::Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
            {
                global::Microsoft.UI.Xaml.Markup.IComponentConnector returnValue = null;
                
                return returnValue;
            }

            /// <summary>
            /// Non-null DataContext values replace dataRoot and run a full update; null is ignored.
            /// </summary>
            public void DataContextChangedHandler(global::Microsoft.UI.Xaml.FrameworkElement sender, global::Microsoft.UI.Xaml.DataContextChangedEventArgs args)
            {
                if (SetDataRoot(args.NewValue))
                {
                    Update();
                }
            }
            
            public bool ProcessBinding(uint phase)
            {
                throw new global::System.NotSupportedException();
            }
            
            public int ProcessBindings(global::Microsoft.UI.Xaml.Controls.ContainerContentChangingEventArgs args)
            {
                int nextPhase = -1;
                ProcessBindings(args.Item, args.ItemIndex, (int)args.Phase, out nextPhase);
                return nextPhase;
            }
            
            public void ResetTemplate()
            {
                this.Recycle();
            }
            
            /// <summary>
            /// Phase 0 sets the root, detaches the DataContext handler once and marks the template
            /// initialized; later phases write nothing.
            /// </summary>
            public void ProcessBindings(object item, int itemIndex, int phase, out int nextPhase)
            {
                nextPhase = -1;
                if (phase == 0)
                {
                    nextPhase = -1;
                    SetDataRoot(item);
                
                    if (!removedDataContextHandler)
                    {
                        removedDataContextHandler = true;
                        var element = this.obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay;
                        if (element is not null)
                        {
                            element.DataContextChanged -= DataContextChangedHandler;
                        }
                    }

                    initialized = true;
                }
                
                // The incoming item, cast to DynamicCosmosSection, is what gets pushed, not
                // dataRoot.
                Update_(global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(item), 1 << (int)phase);
            }
            
            
            public void Recycle()
            {
            }
            
            // Update all of the DependencyProperty bindings.
            public void Initialize()
            {
                if (!this.initialized)
                {
                    Update();
                }
            }
            
            /// <summary>
            /// NOT_PHASED passes every gate in Update_, so all members and the Section are written
            /// from dataRoot.
            /// </summary>
            public void Update()
            {
                this.Update_(this.dataRoot, NOT_PHASED);
                this.initialized = true;
            }

            public void StopTracking()
            {
            }
            public void DisconnectUnloadedObject(int connectionId)
            {
                throw new global::System.ArgumentException("No unloadable elements to disconnect.");
            }
            
            /// <summary>
            /// Null returns false and leaves dataRoot unchanged; any other object is cast and
            /// stored.
            /// </summary>
            public bool SetDataRoot(object newDataRoot)
            {
                if (newDataRoot != null)
                {
                    this.dataRoot = global::WinRT.CastExtensions.As<global::Dorbeza.Models.Sections.DynamicCosmosSection>(newDataRoot);
                    return true;
                }
                return false;
            }

            // Update the bindings.
            private void Update_(global::Dorbeza.Models.Sections.DynamicCosmosSection obj, int phase)
            {
                // Member updates need a non-null section; the Section setter below still runs for
                // null.
                if (null != obj)
                {
                    if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                    {
                        this.Update_Title(obj.Title, phase);
                        this.Update_Items(obj.Items, phase);
                        this.Update_NavigateCommand(obj.NavigateCommand, phase);
                    }
                }
                if ((phase & (NOT_PHASED | (1 << 0))) != 0)
                {
                    // The weak reference is checked on each push; a collected control means no
                    // write.
                    if (((global::Microsoft.UI.Xaml.Controls.UserControl)obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay)!= null)
                    {
                        DataTemplates.XamlBindingSetters.Set_Dorbeza_Controls_HorizontalSectionDisplay_Section((obj7.Target as global::Dorbeza.Controls.HorizontalSectionDisplay), (global::Dorbeza.Models.Sections.DynamicCosmosSection) obj, null);
                    }
                }
            }
        }

    }
}
