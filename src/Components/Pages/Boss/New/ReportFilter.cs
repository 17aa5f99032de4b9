/*
 * Renders a report filter form as a centered MudBlazor grid of five full-width rows: a year
 * select, a month select, a clearable marketplace select, a top-size select and an apply button.
 * Each select shows the matching property of ReportFilterModel. Each sends the user's choice to
 * its own change handler instead of writing the model itself, so those handlers own every update
 * to the filter state. Year and month options come from the Years and Months collections,
 * marketplace options from the PlatformType enum, and the button hands control to ApplyFilter.
 */
using System.Collections.Generic;
using System.Linq;
using LannoZo.Core.Helpers;
using LannoZo.Mobile.Core.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LannoZo.Mobile.Components.Pages.Boss.New
{
    /// <summary>
    /// Adds only markup; the model, option lists, localizer and every handler it wires up come from
    /// ReportFilterRazor.
    /// </summary>
    public class ReportFilter : ReportFilterRazor
    {
        /// <summary>
        /// Builds the component tree on every render. The integer in each builder call is a
        /// sequence number that Blazor's diffing uses to match nodes between renders, so each one
        /// must be a fixed literal tied to its place in this method, unique and increasing, and
        /// never computed at runtime.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The grid is the single root node; everything below nests through ChildContent render
            // fragments and is closed in reverse order, so each Open must pair with a Close at the
            // same level or the tree is malformed.
            __builder.OpenComponent<global::MudBlazor.MudGrid>(0);
            __builder.AddComponentParameter(1, "Justify", global::MudBlazor.Justify.Center);
            __builder.AddComponentParameter(2, "Spacing", 4);
            __builder.AddAttribute(3, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudItem>(4);
                // With xs at 12 on the 12-column grid, each item spans the full row at the
                // smallest breakpoint; no larger breakpoint is set, so the fields stack vertically
                // on all screen sizes.
                __builder2.AddComponentParameter(5, "xs", 12);
                __builder2.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudSelect<int>>(7);
                    // Value flows one way: the select shows whatever the model holds when this
                    // renders, so YearValueChanged must write the new year back to
                    // ReportFilterModel or the select falls back to the old value on the next
                    // render.
                    __builder3.AddComponentParameter(8, "Value", ReportFilterModel.Year);
                    __builder3.AddComponentParameter(9, "Label", (string)Localizer["Year"]);
                    // Passing this as the receiver routes the event through this component's own
                    // event handling, which for a ComponentBase re-renders the component once the
                    // handler completes.
                    __builder3.AddComponentParameter(10, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, YearValueChanged));
                    __builder3.AddAttribute(11, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                        // Options are rebuilt from Years on each render; each item's Id becomes
                        // the selected int and its Description the visible text, so Ids must be
                        // distinct for a choice to map back to a single entry.
                        foreach (var item in Years)
                        {
                            // The same sequence numbers are reused on every loop pass; Blazor
                            // accepts this because they mark a position in the code, not a
                            // particular item.
                            __builder4.OpenComponent<global::MudBlazor.MudSelectItem<int>>(12);
                            __builder4.AddComponentParameter(13, "Value", item.Id);
                            __builder4.AddAttribute(14, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
                                __builder5.AddContent(15, item.Description);
                            }));
                            __builder4.CloseComponent();
                        }
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(16, "\n    ");
                __builder2.OpenComponent<global::MudBlazor.MudItem>(17);
                __builder2.AddComponentParameter(18, "xs", 12);
                __builder2.AddAttribute(19, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudSelect<int>>(20);
                    // Month follows the same one-way pattern as year, with MonthValueChanged
                    // responsible for storing the choice.
                    __builder3.AddComponentParameter(21, "Value", ReportFilterModel.Month);
                    __builder3.AddComponentParameter(22, "Label", (string)Localizer["Month"]);
                    __builder3.AddComponentParameter(23, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, MonthValueChanged));
                    __builder3.AddAttribute(24, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                        foreach (var item in Months)
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudSelectItem<int>>(25);
                            __builder4.AddComponentParameter(26, "Value", item.Id);
                            __builder4.AddAttribute(27, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
                                __builder5.AddContent(28, item.Description);
                            }));
                            __builder4.CloseComponent();
                        }
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(29, "\n\n    ");
                __builder2.OpenComponent<global::MudBlazor.MudItem>(30);
                __builder2.AddComponentParameter(31, "xs", 12);
                __builder2.AddAttribute(32, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    // Typed int? unlike the year and month selects, so null can stand for no
                    // marketplace chosen.
                    __builder3.OpenComponent<global::MudBlazor.MudSelect<int?>>(33);
                    __builder3.AddComponentParameter(34, "Value", ReportFilterModel.MarketplaceId);
                    __builder3.AddComponentParameter(35, "Label", (string)Localizer["Marketplace"]);
                    // Clearable adds a clear control; clearing sends null to
                    // MarketplaceValueChanged, so that handler and anything reading MarketplaceId
                    // must accept null.
                    __builder3.AddComponentParameter(36, "Clearable", true);
                    __builder3.AddComponentParameter(37, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int?>(this, MarketplaceValueChanged));
                    __builder3.AddAttribute(38, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                        // Every PlatformType member is turned into an Id and Description pair and
                        // sorted by Description, so options appear alphabetically by display text
                        // whatever the enum's declaration order; the list is recomputed on each
                        // render.
                        foreach (var item in EnumHelper.ToList(EnumHelper.List<PlatformType>()).OrderBy(x => x.Description).ToList())
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudSelectItem<int?>>(39);
                            __builder4.AddComponentParameter(40, "Value", item.Id);
                            __builder4.AddAttribute(41, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
                                __builder5.AddContent(42, item.Description);
                            }));
                            __builder4.CloseComponent();
                        }
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(43, "\n    ");
                __builder2.OpenComponent<global::MudBlazor.MudItem>(44);
                __builder2.AddComponentParameter(45, "xs", 12);
                __builder2.AddAttribute(46, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudSelect<int?>>(47);
                    // TopSize is also int?, but this select is not clearable, so once a size is
                    // picked it can only be switched to another listed size.
                    __builder3.AddComponentParameter(48, "Value", ReportFilterModel.TopSize);
                    __builder3.AddComponentParameter(49, "Label", (string)Localizer["ProductSize"]);
                    __builder3.AddComponentParameter(50, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int?>(this, TopSizeValueChanged));
                    __builder3.AddAttribute(51, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                        // The four sizes are literals, each with a matching value and label (value
                        // 10 shows "10"). Adding a size means a new item with its own value, label
                        // and fresh sequence numbers, with value and label kept in step.
                        __builder4.OpenComponent<global::MudBlazor.MudSelectItem<int?>>(52);
                        __builder4.AddComponentParameter(53, "Value", 10);
                        __builder4.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
                            __builder5.AddContent(55, "10");
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(56, "\n            ");
                        __builder4.OpenComponent<global::MudBlazor.MudSelectItem<int?>>(57);
                        __builder4.AddComponentParameter(58, "Value", 20);
                        __builder4.AddAttribute(59, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
                            __builder5.AddContent(60, "20");
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(61, "\n            ");
                        __builder4.OpenComponent<global::MudBlazor.MudSelectItem<int?>>(62);
                        __builder4.AddComponentParameter(63, "Value", 50);
                        __builder4.AddAttribute(64, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
                            __builder5.AddContent(65, "50");
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(66, "\n            ");
                        __builder4.OpenComponent<global::MudBlazor.MudSelectItem<int?>>(67);
                        __builder4.AddComponentParameter(68, "Value", 100);
                        __builder4.AddAttribute(69, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) => {
                            __builder5.AddContent(70, "100");
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                // Whitespace-only text between grid items; it carries no content of its own.
                __builder2.AddMarkupContent(71, "\n    \n    \n    ");
                __builder2.OpenComponent<global::MudBlazor.MudItem>(72);
                __builder2.AddComponentParameter(73, "xs", 12);
                __builder2.AddAttribute(74, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    // A filled, primary-colored button closes the form.
                    __builder3.OpenComponent<global::MudBlazor.MudButton>(75);
                    __builder3.AddComponentParameter(76, "Variant", global::MudBlazor.Variant.Filled);
                    __builder3.AddComponentParameter(77, "Color", global::MudBlazor.Color.Primary);
                    // The click is routed through this component to ApplyFilter; nothing in this
                    // markup calls ApplyFilter when a select changes, so this button is the only
                    // place here that invokes it.
                    __builder3.AddComponentParameter(78, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ApplyFilter));
                    __builder3.AddAttribute(79, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                        // Every label and this caption are looked up by key on each render and
                        // cast to string; renaming a key here needs the same key in the
                        // localizer's resources.
                        __builder4.AddContent(80, (string)Localizer["ApplyFilter"]);
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            // Closes the root grid; with every nested component already closed, the tree is
            // balanced.
            __builder.CloseComponent();
        }
    }
}
