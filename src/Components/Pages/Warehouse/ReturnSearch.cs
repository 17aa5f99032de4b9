/*
 * Shows a scanned return claim and lets the user act on it. The BarcodeSearch box feeds
 * BarcodeValueChanged, and the loaded claim arrives in Entity. Once the claim has an order number,
 * the page renders a header card, one card per returned item with a selection checkbox, and Reject
 * and Approve buttons. Item checkboxes read and toggle SelectedClaims by item Id. While Loading is
 * set, the whole page, search box included, is replaced by a spinner.
 */
using LannoZo.Core.Helpers;
using LannoZo.Mobile.Components.Components;
using LannoZo.Mobile.Models.Claims;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace LannoZo.Mobile.Components.Pages.Warehouse;

[Route("/return-search")]
public class ReturnSearch : ReturnSearchRazor
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudContainer>(0);
        builder.AddComponentParameter(1, "MaxWidth", MaxWidth.False);
        builder.AddComponentParameter(2, "Class", "p-0 mt-0");
        builder.AddComponentParameter(3, "Style", "height:100dvh;");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(container =>
        {
            container.OpenComponent<PageComponent>(5);
            // Only the content fragment is passed, with no Icon or Title as the boss pages give.
            container.AddAttribute(6, "Content", (RenderFragment)RenderPage);
            container.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderPage(RenderTreeBuilder builder)
    {
        // The spinner check comes first, so the search box disappears during a lookup and comes
        // back with the result.
        if (Loading)
        {
            builder.OpenComponent<Loading>(0);
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<BarcodeSearch>(1);
        builder.AddComponentParameter(2, "OnValueChanged", EventCallback.Factory.Create<string>(this, BarcodeValueChanged));
        builder.CloseComponent();

        // A null or empty OrderNumber means no claim is shown yet, so only the search box renders.
        // Entity itself must not be null at this point.
        if (string.IsNullOrEmpty(Entity.OrderNumber))
            return;

        builder.OpenComponent<MudPaper>(3);
        builder.AddComponentParameter(4, "Elevation", 0);
        builder.AddComponentParameter(5, "Class", "pa-3 mt-3 rounded-3 border");
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudStack>(7);
            paper.AddComponentParameter(8, "Row", true);
            paper.AddComponentParameter(9, "Justify", (Justify?)Justify.SpaceBetween);
            paper.AddAttribute(10, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudText>(11);
                header.AddComponentParameter(12, "Typo", Typo.h6);
                header.AddAttribute(13, "ChildContent", (RenderFragment)(text => text.AddContent(14, Entity.OrderNumber)));
                header.CloseComponent();

                header.OpenElement(15, "div");
                header.AddAttribute(16, "class", "badge fw-bold");
                // The status's HexCode is used directly as the CSS background colour, with white
                // text on top.
                header.AddAttribute(17, "style", $"background-color:{Entity.ReturnStatus.HexCode};color:#fff;");
                header.AddContent(18, Entity.ReturnStatus.Description);
                header.CloseElement();
            }));
            paper.CloseComponent();

            Detail(paper, "Shop", Entity.Shop);
            // EnumHelper.ToList receives a one-element array, and the first entry's Description is
            // shown, turning one enum value into its display text.
            Detail(paper, "Marketplace", EnumHelper.ToList([Entity.PlatformType])[0].Description);
            Detail(paper, "Customer", Entity.CustomerName);
            // Shows two-digit day and month and a four-digit year separated by dots, then 24-hour
            // time.
            Detail(paper, "Claim Date", Entity.ClaimDate.ToString("dd.MM.yyyy HH:mm"));
            Detail(paper, "Claim Type", EnumHelper.ToList([Entity.Type])[0].Description);
        }));
        builder.CloseComponent();

        // Items render directly under the header card, one keyed card per item, and the action
        // buttons follow them.
        foreach (var item in Entity.Items)
            RenderItem(builder, item);

        builder.OpenComponent<MudStack>(19);
        builder.AddComponentParameter(20, "Row", true);
        builder.AddComponentParameter(21, "Justify", (Justify?)Justify.FlexEnd);
        builder.AddComponentParameter(22, "Class", "mt-3");
        builder.AddAttribute(23, "ChildContent", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<MudButton>(24);
            buttons.AddComponentParameter(25, "Variant", Variant.Outlined);
            buttons.AddComponentParameter(26, "Color", Color.Error);
            buttons.AddComponentParameter(28, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RejectAsync));
            buttons.AddAttribute(29, "ChildContent", (RenderFragment)(text => text.AddContent(30, Localizer["Reject"].Value)));
            buttons.CloseComponent();

            buttons.OpenComponent<MudButton>(31);
            buttons.AddComponentParameter(32, "Variant", Variant.Filled);
            buttons.AddComponentParameter(33, "Color", Color.Success);
            buttons.AddComponentParameter(35, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ApproveAsync));
            buttons.AddAttribute(36, "ChildContent", (RenderFragment)(text => text.AddContent(37, Localizer["Approve"].Value)));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderItem(RenderTreeBuilder builder, ClaimResponse.Item item)
    {
        builder.OpenComponent<MudPaper>(0);
        // The item Id is both the render key and the value kept in SelectedClaims, so it must be
        // unique within the claim.
        builder.SetKey(item.Id);
        builder.AddComponentParameter(1, "Elevation", 0);
        builder.AddComponentParameter(2, "Class", "d-flex align-center pa-3 mt-3 rounded-3 border claim-item");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudCheckBox<bool>>(4);
            // The checkbox shows whether SelectedClaims holds the Id, not a flag of its own.
            paper.AddComponentParameter(5, "Value", SelectedClaims.Contains(item.Id));
            // The new checked value is ignored and SelectChanged(item.Id) is called instead, so
            // the set decides the box's state on the next render.
            paper.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, _ => SelectChanged(item.Id)));
            paper.AddComponentParameter(7, "Color", Color.Primary);
            paper.CloseComponent();

            paper.OpenComponent<MudImage>(8);
            // An item without an image gets a fixed placeholder picture, so the row keeps its
            // layout.
            paper.AddComponentParameter(9, "Src", string.IsNullOrEmpty(item.Image) ? "https://placehold.co/50x70?text=x" : item.Image);
            paper.AddComponentParameter(10, "Width", (int?)70);
            paper.AddComponentParameter(11, "Class", "rounded-3 me-3");
            paper.CloseComponent();

            paper.OpenElement(12, "div");
            paper.OpenComponent<MudText>(13);
            paper.AddComponentParameter(14, "Typo", Typo.body1);
            paper.AddComponentParameter(15, "Class", "fw-bold");
            paper.AddAttribute(16, "ChildContent", (RenderFragment)(text => text.AddContent(17, item.ProductName)));
            paper.CloseComponent();
            Detail(paper, "Barcode", item.Barcode);
            Detail(paper, "Sku", item.Sku);
            Detail(paper, "Variant", item.Variant);
            Detail(paper, "Quantity", item.Quantity.ToString());
            // An item without a customer reason passes null, which leaves that row with just its
            // label.
            Detail(paper, "Customer Reason", item.CustomerReason?.Description);
            paper.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Writes one line made of a bold localized label, a colon and the value. A null value adds no
    /// text after the label.
    /// </summary>
    private void Detail(RenderTreeBuilder builder, string key, string value)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.body2);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(text =>
        {
            text.OpenElement(3, "b");
            text.AddContent(4, $"{Localizer[key].Value}: ");
            text.CloseElement();
            text.AddContent(5, value);
        }));
        builder.CloseComponent();
    }
}
