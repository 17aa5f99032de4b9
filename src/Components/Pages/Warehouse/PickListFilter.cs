/*
 * Builds the pick list filter panel in code from state held in PickAndPackFilterRazor. MultiSelect
 * renders four multi-selects, the shipping provider is a single clearable select, and the date and
 * time pickers appear only when VisibleDateTime is set. Every select gets its items through
 * Options and its current choice from Filter. Changes go back through EventCallbacks, so this
 * class never alters the option lists. Variant and Margin come from the base and apply to every
 * field, so the look of all inputs changes in one place.
 */
using LannoZo.Core.Responses;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

/// <summary>
/// The pick list's filter drawer: the options come from the loaded lines, Apply stores and applies
/// the choice, Clear empties it.
/// </summary>
public class PickListFilter : PickAndPackFilterRazor
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddComponentParameter(1, "Class", "py-4");
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudText>(3);
            stack.AddComponentParameter(4, "Typo", Typo.h6);
            stack.AddAttribute(5, "ChildContent", (RenderFragment)(title => title.AddContent(6, Localizer["Filter"].Value)));
            stack.CloseComponent();

            // Each label serves as both the localizer key and the render key, so two selects with
            // the same label would clash.
            MultiSelect(stack, "Companies", Companies, Filter.SelectedCompanies, CompanySelectedChanged);
            MultiSelect(stack, "Categories", Categories, Filter.SelectedCategories, CategorySelectedChanged);
            MultiSelect(stack, "Marketplaces", Marketplaces, Filter.SelectedMarketplaces, MarketplaceSelectedChanged);
            MultiSelect(stack, "Shops", Shops, Filter.SelectedShops, ShopSelectedChanged);

            stack.OpenComponent<MudSelect<string>>(7);
            stack.AddComponentParameter(8, "Label", Localizer["Shipping Provider"].Value);
            stack.AddComponentParameter(9, "Variant", Variant);
            stack.AddComponentParameter(10, "Margin", Margin);
            stack.AddComponentParameter(11, "Clearable", true);
            stack.AddComponentParameter(12, "Value", Filter.Provider);
            stack.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<string>(this, ProviderChanged));
            stack.AddAttribute(14, "ChildContent", (RenderFragment)(items => Options(items, ShippingProviders)));
            stack.CloseComponent();

            // When VisibleDateTime is false the pickers are not rendered at all, yet any
            // LastOrderDate or LastOrderTime already chosen stays in Filter.
            if (VisibleDateTime)
            {
                stack.OpenComponent<MudDatePicker>(15);
                stack.AddComponentParameter(16, "Label", Localizer["Last Order Date"].Value);
                stack.AddComponentParameter(17, "Variant", Variant);
                stack.AddComponentParameter(18, "Margin", Margin);
                stack.AddComponentParameter(19, "Date", Filter.LastOrderDate);
                // Picked dates and times are written straight into Filter, with no base handler in
                // between.
                stack.AddComponentParameter(20, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Filter.LastOrderDate = value));
                stack.CloseComponent();

                stack.OpenComponent<MudTimePicker>(21);
                stack.AddComponentParameter(22, "Label", Localizer["Last Order Time"].Value);
                stack.AddComponentParameter(23, "Variant", Variant);
                stack.AddComponentParameter(24, "Margin", Margin);
                stack.AddComponentParameter(25, "Time", Filter.LastOrderTime);
                stack.AddComponentParameter(26, "TimeChanged", EventCallback.Factory.Create<TimeSpan?>(this, value => Filter.LastOrderTime = value));
                stack.CloseComponent();
            }

            stack.OpenComponent<MudStack>(27);
            stack.AddComponentParameter(28, "Row", true);
            stack.AddComponentParameter(29, "Justify", (Justify?)Justify.SpaceBetween);
            stack.AddAttribute(30, "ChildContent", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<MudButton>(31);
                buttons.AddComponentParameter(32, "Variant", Variant.Outlined);
                buttons.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Clear));
                buttons.AddAttribute(34, "ChildContent", (RenderFragment)(text => text.AddContent(35, Localizer["Clear"].Value)));
                buttons.CloseComponent();

                buttons.OpenComponent<MudButton>(36);
                buttons.AddComponentParameter(37, "Variant", Variant.Filled);
                buttons.AddComponentParameter(38, "Color", Color.Primary);
                buttons.AddComponentParameter(39, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Apply));
                buttons.AddAttribute(40, "ChildContent", (RenderFragment)(text => text.AddContent(41, Localizer["Apply"].Value)));
                buttons.CloseComponent();
            }));
            stack.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Takes the option list, the current selection and a change action. A null selection is shown
    /// as nothing selected instead of being passed on.
    /// </summary>
    private void MultiSelect(RenderTreeBuilder builder, string label, List<SelectList> options, IEnumerable<string> selected, Action<IEnumerable<string>> changed)
    {
        builder.OpenComponent<MudSelect<string>>(0);
        // All four selects share sequence numbers 0 to 7, so the label key is what lets Blazor
        // tell them apart when it compares renders.
        builder.SetKey(label);
        builder.AddComponentParameter(1, "Label", Localizer[label].Value);
        builder.AddComponentParameter(2, "Variant", Variant);
        builder.AddComponentParameter(3, "Margin", Margin);
        builder.AddComponentParameter(4, "MultiSelection", true);
        builder.AddComponentParameter(5, "SelectedValues", selected ?? []);
        // EventCallback.Factory wraps the plain Action with this component as receiver, so the
        // component renders again after each selection change.
        builder.AddComponentParameter(6, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<string>>(this, changed));
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(items => Options(items, options)));
        builder.CloseComponent();
    }

    /// <summary>
    /// Static because it needs no component state. It emits one MudSelectItem per option, with Id
    /// as the stored value and Description as the visible text.
    /// </summary>
    private static void Options(RenderTreeBuilder builder, List<SelectList> options)
    {
        foreach (var option in options)
        {
            builder.OpenComponent<MudSelectItem<string>>(0);
            // Ids must be unique within one list, because Blazor throws when sibling keys repeat.
            builder.SetKey(option.Id);
            builder.AddComponentParameter(1, "Value", option.Id);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(3, option.Description)));
            builder.CloseComponent();
        }
    }
}
