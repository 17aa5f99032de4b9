/*
 * Holds inline SVG markup as C# strings in one static class, plus a nested static class with two
 * flag images. Most entries are compile-time constants. The entries after the settable DarkMode
 * flag are static read-only properties, and one of those just returns an earlier constant. Most
 * drawings paint with currentColor, so they take the CSS text colour of whatever element they are
 * placed in, while a handful hard-code hex colours. Several carry SMIL animation elements whose
 * timing starts when the markup is rendered, and some of them chain their steps through id
 * references. Apart from the DarkMode setter, no member takes input; callers only read strings.
 */
namespace LannoZo.Mobile.Components.Libraries
{
    /// <summary>
    /// Static, so it cannot be instantiated and every member is reached as EpIcons.Name or
    /// EpIcons.Flags.Name. Each value is raw SVG source. Whatever displays it must insert it as
    /// markup rather than as encoded text, or the angle brackets would appear on screen instead of
    /// a drawing.
    /// </summary>
    public static class EpIcons
    {
        /// <summary>
        /// Verbatim literal: a doubled quote in the source gives a single quote in the string, so
        /// xmlns=""…"" becomes xmlns="…", and the line breaks and tabs inside the literal are kept
        /// as whitespace text. Because this is const, the compiler copies the value into every
        /// assembly that reads it, so edited markup reaches those assemblies only after they are
        /// rebuilt. Width and height of 24 match the 0 0 24 24 viewBox, so one user unit is one CSS
        /// pixel unless styling overrides the size.
        /// </summary>
        public const string Dashboard = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor"">
		<path d=""M2.5 12c0-4.478 0-6.718 1.391-8.109S7.521 2.5 12 2.5c4.478 0 6.718 0 8.109 1.391S21.5 7.521 21.5 12c0 4.478 0 6.718-1.391 8.109S16.479 21.5 12 21.5c-4.478 0-6.718 0-8.109-1.391S2.5 16.479 2.5 12m0-3h19M7 6h.009M11 6h.009"" />
		<path d=""M17 17a5 5 0 0 0-10 0m5.707-1.707l-1.414 1.414"" />
	</g>
</svg>";

        /// <summary>
        /// The outer path carries opacity 0.5 while the two inner paths stay fully opaque, so one
        /// currentColor shows at two strengths: with black text the outer outline looks mid-grey.
        /// Fill, stroke colour and width are set once on the group and inherited. The inner paths
        /// add round caps and joins only where they need them, so the outer outline keeps the
        /// default butt caps and miter joins.
        /// </summary>
        public const string Products = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path d=""M2 12c0-4.714 0-7.071 1.464-8.536C4.93 2 7.286 2 12 2s7.071 0 8.535 1.464C22 4.93 22 7.286 22 12s0 7.071-1.465 8.535C19.072 22 16.714 22 12 22s-7.071 0-8.536-1.465C2 19.072 2 16.714 2 12Z"" opacity=""0.5"" />
		<path stroke-linecap=""round"" stroke-linejoin=""round"" d=""M6 15.8L7.143 17L10 14M6 8.8L7.143 10L10 7"" />
		<path stroke-linecap=""round"" d=""M13 9h5m-5 7h5"" />
	</g>
</svg>";

        /// <summary>
        /// One path carries every stroke attribute itself, with no group. Because fill is none,
        /// only outlines show. A path with several M commands draws separate pieces within one
        /// element. The closing pair of arcs "a4.5 4.5 0 1 0-9 0a4.5 4.5 0 0 0 9 0" goes 9 units
        /// left and then back, two half-circles that close into a circle 9 units across.
        /// </summary>
        public const string ProductSearch = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M8.984 2c-2.807.064-4.446.331-5.566 1.447C2.438 4.424 2.11 5.797 2 8m13.017-6c2.806.064 4.445.331 5.566 1.447c.98.977 1.308 2.35 1.417 4.553m-6.983 14c2.806-.064 4.445-.331 5.566-1.447c.98-.977 1.308-2.35 1.417-4.553M8.984 22c-2.807-.064-4.446-.331-5.566-1.447C2.438 19.576 2.11 18.203 2 16m13-1l2 2m-1-5.5a4.5 4.5 0 1 0-9 0a4.5 4.5 0 0 0 9 0"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Lowercase path commands are relative to the current point and uppercase ones are
        /// absolute. Starting at M15.527 15.977, h3.24 ends at x 18.767 on the same y, whereas a
        /// later H would jump to an absolute x. Anyone editing a coordinate in a relative run
        /// shifts every point that follows it in that subpath.
        /// </summary>
        public const string ReturnProduct = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M15.527 15.977h3.24c1.278-.021 3.233.652 3.233 3.08C22 21.577 19.588 22 18.766 22H7.946C5.438 22 2 21.491 2 17.17V8.002h20v4.517m-6.473 3.457a.8.8 0 0 1 .273-.58l1.702-1.42m-1.975 2a.8.8 0 0 0 .275.623l1.7 1.383M2.006 7.991l.921-2.3c.748-1.789 1.122-2.683 1.88-3.186S6.537 2 8.48 2h7.02c1.944 0 2.916 0 3.674.504c.758.503 1.131 1.397 1.88 3.185L22 7.995m-10.037.006v-6m-2 10h4"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// The last subpath "M22 2l-5 5m0-5l5 5" draws two crossing diagonals. The first runs from
        /// (22,2) to (17,7). The move then jumps up 5 units to (17,2), and the second diagonal runs
        /// to (22,7). The group sets round caps but no line join, so corners in these paths use the
        /// default miter join. The first path is drawn at half opacity.
        /// </summary>
        public const string RefundRejection = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1.5"">
		<path d=""M22 10.5V12c0 4.714 0 7.071-1.465 8.535C19.072 22 16.714 22 12 22s-7.071 0-8.536-1.465C2 19.072 2 16.714 2 12s0-7.071 1.464-8.536C4.93 2 7.286 2 12 2h1.5"" opacity=""0.5"" />
		<path d=""M7 14h9m-9 3.5h6M22 2l-5 5m0-5l5 5"" />
	</g>
</svg>";

        /// <summary>
        /// Shapes here are filled outlines rather than strokes. With fill-rule evenodd, a region
        /// enclosed by an even number of subpaths counts as outside, so the inner loops punch holes
        /// and leave visible rings. Stroke settings have no effect because no stroke is set, and
        /// the visual weight scales with the icon.
        /// </summary>
        public const string CollectProducts = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" fill-rule=""evenodd"" d=""M13.25 9.19c0 .86.7 1.56 1.56 1.56h5.38c.86 0 1.56-.7 1.56-1.56c0-.25-.07-.51-.17-.7L18.9 3.13c-.25-.54-.79-.88-1.4-.88s-1.15.33-1.39.86l-2.68 5.36c-.12.22-.18.47-.18.72m1.51-.02l2.79-5.38l2.64 5.46h-5.38zM6.5 10.75v.01c1.51 0 2.34 0 3.010-.46c.31-.2.58-.47.77-.76c.47-.69.47-1.52.47-3.03s0-2.34-.46-3.01c-.2-.31-.47-.58-.76-.77c-.69-.47-1.52-.47-3.03-.47s-2.34 0-3.01.46c-.31.2-.58.47-.77.76c-.47.69-.47 1.52-.47 3.03s0 2.34.46 3.01c.2.31.46.57.77.77c.69.46 1.52.46 3.02.46m0-7c1.18 0 1.88 0 2.21.22c.12.08.24.19.33.34c.21.31.21 1.01.21 2.19s0 1.88-.22 2.21c-.08.12-.19.24-.34.33c-.31.21-1.02.21-2.19.21s-1.88 0-2.19-.22h-.02c-.12-.08-.24-.19-.33-.34c-.21-.31-.21-1.01-.21-2.19s0-1.88.22-2.21c.08-.12.19-.24.34-.33c.31-.21 1.02-.21 2.19-.21m0 18a4.26 4.26 0 0 1-4.25-4.25a4.26 4.26 0 0 1 4.25-4.25a4.26 4.26 0 0 1 4.25 4.25a4.26 4.26 0 0 1-4.25 4.25m0-7c-1.52 0-2.75 1.23-2.75 2.75s1.23 2.75 2.75 2.75s2.75-1.23 2.75-2.75s-1.23-2.75-2.75-2.75m8.501 6.5h2.501c1.57 0 2.43 0 3.09-.66s.66-1.52.66-3.09V15c0-.41-.34-.75-.75-.75s-.75.34-.75.75v2.503c0 .459 0 .848-.02 1.167l-4.7-4.7a.754.754 0 0 0-1.06 0c-.29.29-.29.77 0 1.06l4.7 4.7c-.32.02-.71.02-1.17.02h-2.5c-.41 0-.75.34-.75.75s.34.75.75.75"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Stroke width 1.5 is centred on the path, so it reaches 0.75 units either side of each
        /// coordinate. The path runs from x 3 to 21 and y 2 to 22, so even the outermost
        /// half-stroke stays inside the 0–24 box and is not clipped at the viewport edge.
        /// </summary>
        public const string PackProducts = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M12 22c-.818 0-1.6-.325-3.163-.974C4.946 19.41 3 18.602 3 17.243V7.745M12 22c.818 0 1.6-.325 3.163-.974C19.054 19.41 21 18.602 21 17.243V7.745M12 22v-9.831M3 7.745c0 .603.802.985 2.405 1.747l2.92 1.39C10.13 11.74 11.03 12.17 12 12.17M3 7.745c0-.604.802-.986 2.405-1.748L7.5 5M21 7.745c0 .603-.802.985-2.405 1.747l-2.92 1.39C13.87 11.74 12.97 12.17 12 12.17m9-4.424c0-.604-.802-.986-2.405-1.748L16.5 5M6 13.152l2 .983M12.004 2v7m0 0c.263.004.522-.18.714-.405L14 7.062M12.004 9c-.254-.003-.511-.186-.714-.405L10 7.062"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// The same path data appears in ShipmentTemplates (with stroke width 2 and no size
        /// attributes) and in ReportShippingCompanies (unchanged). Each is a separate literal, so
        /// an edit here does not carry over to the other two. The trailing "m3.008-16h-.01" draws a
        /// stroke only 0.01 long, which the round cap turns into a dot.
        /// </summary>
        public const string ShippedProducts = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M8 22H6c-1.886 0-2.828 0-3.414-.586S2 19.886 2 18v-2c0-1.886 0-2.828.586-3.414S4.114 12 6 12h2c1.886 0 2.828 0 3.414.586S12 14.114 12 16v2c0 1.886 0 2.828-.586 3.414S9.886 22 8 22m-2-7h2M18 2c-2.21 0-4 1.809-4 4.04c0 1.276.5 2.268 1.5 3.154c.705.625 1.559 1.663 2.071 2.503c.246.404.594.404.858 0c.538-.824 1.366-1.878 2.071-2.502c1-.887 1.5-1.879 1.5-3.155C22 3.81 20.21 2 18 2m0 13v3c0 1.886 0 2.828-.469 3.414c-.447.56-1.155.585-2.531.586m3.008-16h-.01"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// The group's fill none reaches every child. Each path then sets its own stroke, and the
        /// circle overrides fill with currentColor so it renders as a solid dot. Children paint in
        /// document order, so later ones cover earlier ones where they overlap. Secondary pieces
        /// are set to opacity 0.5 and primary outlines stay at full strength.
        /// </summary>
        public const string Printer = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"">
		<path stroke=""currentColor"" stroke-width=""1.5"" d=""M6 17.983c-1.553-.047-2.48-.22-3.121-.862C2 16.243 2 14.828 2 12s0-4.243.879-5.121C3.757 6 5.172 6 8 6h8c2.828 0 4.243 0 5.121.879C22 7.757 22 9.172 22 12s0 4.243-.879 5.121c-.641.642-1.567.815-3.121.862"" />
		<path stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1.5"" d=""M9 10H6"" opacity=""0.5"" />
		<path stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1.5"" d=""M19 14H5m13 0v2c0 2.828 0 4.243-.879 5.121C16.243 22 14.828 22 12 22s-4.243 0-5.121-.879C6 20.243 6 18.828 6 16v-2"" />
		<path stroke=""currentColor"" stroke-width=""1.5"" d=""M17.983 6c-.047-1.553-.22-2.48-.862-3.121C16.243 2 14.828 2 12 2s-4.243 0-5.121.879C6.237 3.52 6.064 4.447 6.017 6"" opacity=""0.5"" />
		<circle cx=""17"" cy=""10"" r=""1"" fill=""currentColor"" opacity=""0.5"" />
		<path stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1.5"" d=""M15 16.5H9m4 2.5H9"" opacity=""0.5"" />
	</g>
</svg>";

        /// <summary>
        /// Drawn purely by fill with no stroke, so only the fill colour and the 24-unit geometry
        /// affect its look. It has no width or height attribute, so its size comes from the host
        /// element's styling rather than a fixed 24 px.
        /// </summary>
        public const string PrinterChecked = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M18 7H6V3h12zM6 21v-4H2v-6c0-1.66 1.34-3 3-3h14c1.66 0 3 1.34 3 3v2.81c-.88-.51-1.9-.81-3-.81c-1.23 0-2.36.37-3.31 1H8v5h5c0 .7.13 1.37.35 2zm12-10c0 .55.45 1 1 1s1-.45 1-1s-.45-1-1-1s-1 .45-1 1m5.5 6L22 15.5L18.5 19l-2-2l-1.5 1.5l3.5 3.5z"" />
</svg>";

        /// <summary>
        /// Like PrinterChecked, it is a single filled path on the same 24-unit viewBox with no size
        /// attributes. A caller can therefore swap one for the other in the same slot without the
        /// box changing size.
        /// </summary>
        public const string PrinterUnchecked = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M16 3H4v4h12m1 5c-.6 0-1-.4-1-1s.4-1 1-1s1 .4 1 1s-.4 1-1 1m-3 7H6v-5h8m3-6H3c-1.7 0-3 1.3-3 3v6h4v4h12v-4h4v-6c0-1.7-1.3-3-3-3m7 5h-2V7h2zm0 4h-2v-2h2z"" />
</svg>";

        /// <summary>
        /// The q commands are quadratic Bézier segments. "q.169.178.37.327" gives one control point
        /// (0.169, 0.178) and an end point (0.37, 0.327), both relative to the current point. The
        /// compact number style means each further decimal point starts a new number, so ".169.178"
        /// is two values.
        /// </summary>
        public const string Claims = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M2 16c0 2.21 0 3.316.702 4.054q.169.178.37.327C3.908 21 5.16 21 7.667 21h.666c2.506 0 3.759 0 4.595-.62q.201-.147.37-.326C14 19.316 14 18.211 14 16c0-2.21 0-3.316-.702-4.054a3 3 0 0 0-.37-.327C12.092 11 10.84 11 8.333 11h-.666c-2.506 0-3.759 0-4.595.62a3 3 0 0 0-.37.326C2 12.684 2 13.789 2 16m8-8c0-2.21 0-3.316.702-4.054q.168-.178.37-.327C11.908 3 13.16 3 15.667 3h.666c2.506 0 3.759 0 4.595.62q.201.148.37.326C22 4.684 22 5.789 22 8c0 2.21 0 3.316-.702 4.054a3 3 0 0 1-.37.327c-.758.562-1.86.614-3.928.618M2 15h12m-4-8h12M2 9c0-3.317 2.683-6 6-6l-.857 1.714M22 15c0 3.317-2.683 6-6 6l.857-1.714"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Written on a single line, so unlike the multi-line entries the string holds no embedded
        /// newlines or tabs. The group supplies the stroke attributes, and the four paths inherit
        /// them.
        /// </summary>
        public const string AI = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""m5 7l-1.218.813c-.874.582-1.311.873-1.548 1.317c-.237.445-.235.967-.231 2.01c.004 1.258.016 2.538.048 3.834c.077 3.075.115 4.612 1.246 5.742c1.13 1.13 2.688 1.17 5.804 1.248a116 116 0 0 0 5.799 0c3.116-.078 4.674-.117 5.804-1.248c1.13-1.13 1.169-2.667 1.246-5.742c.032-1.296.044-2.576.048-3.833c.003-1.044.005-1.566-.232-2.010c-.236-.445-.673-.736-1.547-1.318L19 7""/><path d=""m2 10l6.913 4.148C10.417 15.05 11.169 15.5 12 15.5s1.583-.45 3.087-1.353L22 10""/><path d=""M5 12V6c0-1.886 0-2.828.586-3.414S7.114 2 9 2h6c1.886 0 2.828 0 3.414.586S19 4.114 19 6v6""/><path d=""m8 10l1.612-4.605A.605.605 0 0 1 10.187 5c.262 0 .494.16.576.395L12.375 10M15 5v5M8.875 8.333H11.5""/></g></svg>";

        /// <summary>
        /// From here on, many entries switch to stroke width 2 and omit width and height. Their
        /// rendered size then depends on the host's CSS. At 24 px a 2-unit stroke is 2 px wide, a
        /// third heavier than the 1.5 used by the earlier entries, so mixing the two groups side by
        /// side gives uneven line weights.
        /// </summary>
        public const string Orders = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M11.5 21c-4.478 0-6.718 0-8.109-1.391S2 15.979 2 11.5c0-4.478 0-6.718 1.391-8.109S7.021 2 11.5 2c4.478 0 6.718 0 8.109 1.391S21 7.021 21 11.5M2 7h19m-11 9h1m-5 0h1m3-4h4m-8 0h1"" />
		<path d=""M20.4 20.4L22 22m-.8-4.4a3.6 3.6 0 1 0-7.2 0a3.6 3.6 0 0 0 7.2 0"" />
	</g>
</svg>";

        /// <summary>
        /// Two paths share the group's stroke attributes. The first closes the lower outline and
        /// the second holds the upper outline together with a short curved stroke. Because fill is
        /// none on the group, overlapping subpaths never fill in.
        /// </summary>
        public const string Shop = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M3 10.987v4.506c0 2.831 0 4.247.879 5.127c.878.88 2.293.88 5.121.88h6c2.828 0 4.243 0 5.121-.88S21 18.324 21 15.492v-4.505"" />
		<path d=""M15 16.977c-.684.607-1.773 1-3 1s-2.316-.393-3-1m8.796-14.474L6.15 2.532c-1.738-.09-2.184 1.25-2.184 1.906c0 .586-.075 1.44-1.14 3.045c-1.066 1.605-.986 2.082-.385 3.194c.498.922 1.766 1.282 2.428 1.343c2.1.048 3.122-1.768 3.122-3.045c1.042 3.207 4.005 3.207 5.325 2.84c1.322-.367 2.456-1.682 2.723-2.84c.156 1.44.63 2.279 2.027 2.856c1.449.597 2.694-.316 3.319-.902c.625-.585 1.026-1.885-.088-3.314c-.768-.985-1.089-1.913-1.194-2.875c-.06-.558-.114-1.157-.506-1.538c-.572-.557-1.394-.726-1.801-.7"" />
	</g>
</svg>";

        /// <summary>
        /// After z the current point returns to the start of that subpath, (4,10). The following
        /// m1-4 then lands on (5,6), and H2.5 draws left to (2.5,6). The two absolute M5 12 and M5
        /// 18 segments repeat the same 2.5-unit line lower down, giving three evenly spaced ticks 6
        /// units apart.
        /// </summary>
        public const string Categories = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" d=""M9 14.5h4m-4-5h8M4 10c0-3.771 0-5.657 1.172-6.828S8.229 2 12 2h1.5c3.771 0 5.657 0 6.828 1.172S21.5 6.229 21.5 10v4c0 3.771 0 5.657-1.172 6.828S17.271 22 13.5 22H12c-3.771 0-5.657 0-6.828-1.172S4 17.771 4 14zm1-4H2.5M5 12H2.5M5 18H2.5"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// "M13.25 14.5h.009" draws a line only 0.009 units long. With round caps, the stroke
        /// paints a disc as wide as the stroke, here 2 units, so near-zero segments act as dots.
        /// The arc pair "a5 5 0 1 1-10 0a5 5 0 0 1 10 0" closes a circle of radius 5.
        /// </summary>
        public const string Attributes = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M4.5 10c0-3.771 0-5.657 1.172-6.828S8.729 2 12.5 2H14c3.771 0 5.657 0 6.828 1.172S22 6.229 22 10v4c0 3.771 0 5.657-1.172 6.828S17.771 22 14 22h-1.5c-3.771 0-5.657 0-6.828-1.172S4.5 17.771 4.5 14z"" />
		<path d=""M13.25 14.5h.009m0-2.208V9.5M18.25 12a5 5 0 1 1-10 0a5 5 0 0 1 10 0M4.5 6H2m2.5 6H2m2.5 6H2"" />
	</g>
</svg>";

        /// <summary>
        /// Uses the same near-zero segment trick for dots: "h.009" and the final "H14" after m3.982
        /// 4 produce short round-capped marks instead of circle elements. Everything else is one
        /// stroked path with fill none.
        /// </summary>
        public const string PriceGroups = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" d=""M12 22a8 8 0 0 0 8-8c0-6-8-12-8-12c-.388 2.487-.768 3.822-2 6c-1.2-.555-1.5-1-2-2.25C6 8 4 11 4 14a8 8 0 0 0 8 8m-2-5l4-4m-4 0h.009m3.982 4H14"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// A group with two paths. The first mixes q curves with c curves and arcs, and the second
        /// carries short vertical strokes such as "v-1" and "v1" that stick out 1 unit above and
        /// below the drawing's middle section. Stroke attributes come from the group.
        /// </summary>
        public const string Currencies = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M2 14c0-3.507 0-5.26.908-6.44q.25-.325.554-.592C4.57 6 6.212 6 9.5 6h5c3.288 0 4.931 0 6.038.968q.304.268.554.592C22 8.74 22 10.493 22 14s0 5.26-.908 6.44a4 4 0 0 1-.554.591C19.43 22 17.788 22 14.5 22h-5c-3.287 0-4.931 0-6.038-.968a4 4 0 0 1-.554-.592C2 19.26 2 17.507 2 14m14-8c0-1.886 0-2.828-.586-3.414S13.886 2 12 2s-2.828 0-3.414.586S8 4.114 8 6"" />
		<path d=""M12 11c-1.105 0-2 .672-2 1.5s.895 1.5 2 1.5s2 .672 2 1.5s-.895 1.5-2 1.5m0-6c.87 0 1.612.417 1.886 1M12 11v-1m0 7c-.87 0-1.612-.417-1.886-1M12 17v1m-6-6H2m20 0h-4"" />
	</g>
</svg>";

        public const string OrderStatuses = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" d=""M16.5 19.857V21m0-1.143a2.93 2.93 0 0 1-2.427-1.272m2.427 1.272a2.93 2.93 0 0 0 2.427-1.272M16.5 14.143a2.93 2.93 0 0 1 2.427 1.272M16.5 14.143a2.93 2.93 0 0 0-2.427 1.272m2.427-1.272V13m3.5 1.714l-1.073.701M13 19.285l1.073-.7M13 14.715l1.073.7M20 19.285l-1.073-.7m0-3.17a2.8 2.8 0 0 1 0 3.17m-4.854-3.17a2.8 2.8 0 0 0 0 3.17M4 3h16M4 9h16M4 15h5"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Same path data as ShippedProducts, but stroke width 2 and no width or height. This one
        /// therefore looks heavier and takes its size from the host element.
        /// </summary>
        public const string ShipmentTemplates = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" d=""M8 22H6c-1.886 0-2.828 0-3.414-.586S2 19.886 2 18v-2c0-1.886 0-2.828.586-3.414S4.114 12 6 12h2c1.886 0 2.828 0 3.414.586S12 14.114 12 16v2c0 1.886 0 2.828-.586 3.414S9.886 22 8 22m-2-7h2M18 2c-2.21 0-4 1.809-4 4.04c0 1.276.5 2.268 1.5 3.154c.705.625 1.559 1.663 2.071 2.503c.246.404.594.404.858 0c.538-.824 1.366-1.878 2.071-2.502c1-.887 1.5-1.879 1.5-3.155C22 3.81 20.21 2 18 2m0 13v3c0 1.886 0 2.828-.469 3.414c-.447.56-1.155.585-2.531.586m3.008-16h-.01"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// "M13 2L2 7" uses an absolute L, so its end point ignores the current position. The later
        /// "m-.5 8v-4" is relative and moves half a unit left and 8 down before drawing 4 units up.
        /// The group's two paths share one stroke setting.
        /// </summary>
        public const string Warehouses = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M13 2L2 7m10-4v19H7c-1.886 0-2.828 0-3.414-.586S3 19.886 3 18V7m9 0l10 5"" />
		<path d=""M10 22h7c1.886 0 2.828 0 3.414-.586S21 19.885 21 18v-6.5M18 10V7M7 11h1m-1 4h1m8-1h1m-.5 8v-4"" />
	</g>
</svg>";

        /// <summary>
        /// Two 10×10 squares swap corners in an endless chain of eight 0.2 s steps, each beginning
        /// when the previous one ends. The order is 20, 24, 21, 25, 22, 26, 23, 27, and 27 restarts
        /// 20, so one cycle lasts 8 × 0.2 = 1.6 s. fill freeze holds each end position until the
        /// next step moves it. The begin attributes name these ids, so renaming an id means
        /// updating every reference to it.
        /// </summary>
        public const string CategoryPairing = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<rect width=""10"" height=""10"" x=""1"" y=""1"" fill=""currentColor"" rx=""1"">
		<animate id=""svgSpinnersBlocksShuffle20"" fill=""freeze"" attributeName=""x"" begin=""0;svgSpinnersBlocksShuffle27.end"" dur=""0.2s"" values=""1;13"" />
		<animate id=""svgSpinnersBlocksShuffle21"" fill=""freeze"" attributeName=""y"" begin=""svgSpinnersBlocksShuffle24.end"" dur=""0.2s"" values=""1;13"" />
		<animate id=""svgSpinnersBlocksShuffle22"" fill=""freeze"" attributeName=""x"" begin=""svgSpinnersBlocksShuffle25.end"" dur=""0.2s"" values=""13;1"" />
		<animate id=""svgSpinnersBlocksShuffle23"" fill=""freeze"" attributeName=""y"" begin=""svgSpinnersBlocksShuffle26.end"" dur=""0.2s"" values=""13;1"" />
	</rect>
	<rect width=""10"" height=""10"" x=""1"" y=""13"" fill=""currentColor"" rx=""1"">
		<animate id=""svgSpinnersBlocksShuffle24"" fill=""freeze"" attributeName=""y"" begin=""svgSpinnersBlocksShuffle20.end"" dur=""0.2s"" values=""13;1"" />
		<animate id=""svgSpinnersBlocksShuffle25"" fill=""freeze"" attributeName=""x"" begin=""svgSpinnersBlocksShuffle21.end"" dur=""0.2s"" values=""1;13"" />
		<animate id=""svgSpinnersBlocksShuffle26"" fill=""freeze"" attributeName=""y"" begin=""svgSpinnersBlocksShuffle22.end"" dur=""0.2s"" values=""1;13"" />
		<animate id=""svgSpinnersBlocksShuffle27"" fill=""freeze"" attributeName=""x"" begin=""svgSpinnersBlocksShuffle23.end"" dur=""0.2s"" values=""13;1"" />
	</rect>
</svg>";

        /// <summary>
        /// Filled shapes only. The compact arc ".75.75 0 1 0-1.06 1.06" parses as radii 0.75 and
        /// 0.75, flags, and an end offset of (-1.06, 1.06), because each new decimal point starts a
        /// new number. Editing such runs needs care, since removing a single digit can merge or
        /// split numbers.
        /// </summary>
        public const string BrandPairing = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M14 16a1 1 0 0 1 1-1h5a1 1 0 0 1 1 1v4a1 1 0 0 1-1 1h-5a1 1 0 0 1-1-1zm9 1.5a.5.5 0 0 0-1 0v3a1.5 1.5 0 0 1-1.5 1.5h-4a.5.5 0 0 0 0 1h4a2.5 2.5 0 0 0 2.5-2.5zM17.53 3.22a.75.75 0 1 0-1.06 1.06l2.97 2.97H14.5a3.25 3.25 0 0 0-3.25 3.25v3a1.75 1.75 0 0 1-1.33 1.7A4.001 4.001 0 0 0 2 16a4 4 0 0 0 7.935.721A3.25 3.25 0 0 0 12.75 13.5v-3c0-.966.784-1.75 1.75-1.75h4.94l-2.97 2.97a.75.75 0 1 0 1.06 1.06l4.25-4.25a.75.75 0 0 0 0-1.06zM3.5 16a2.5 2.5 0 1 1 5 0a2.5 2.5 0 0 1-5 0"" />
</svg>";

        /// <summary>
        /// Uses a 0 0 20 20 viewBox instead of 24. Shown at 24 px it scales by 24/20 = 1.2, so its
        /// coordinates line up with a different grid than the neighbouring icons, although the
        /// visible box is the same.
        /// </summary>
        public const string OrderStatusPairing = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 20 20"">
	<path fill=""currentColor"" d=""M5.75 3h8.5A2.75 2.75 0 0 1 17 5.75V9.6a5.5 5.5 0 0 0-1-.393V5.75A1.75 1.75 0 0 0 14.25 4h-8.5A1.75 1.75 0 0 0 4 5.75v8.5c0 .966.784 1.75 1.75 1.75h3.457q.149.524.393 1H5.75A2.75 2.75 0 0 1 3 14.25v-8.5A2.75 2.75 0 0 1 5.75 3m3.75 7h1.837c-.403.284-.767.62-1.08 1H9.5a.5.5 0 0 1 0-1M6.75 8a.75.75 0 1 0 0-1.5a.75.75 0 0 0 0 1.5m.75 2.25a.75.75 0 1 1-1.5 0a.75.75 0 0 1 1.5 0m0 3a.75.75 0 1 1-1.5 0a.75.75 0 0 1 1.5 0M9 7.5a.5.5 0 0 1 .5-.5h4a.5.5 0 0 1 0 1h-4a.5.5 0 0 1-.5-.5m3.066 3.942a2 2 0 0 1-1.43 2.478l-.462.118a4.7 4.7 0 0 0 .01 1.016l.35.083a2 2 0 0 1 1.456 2.519l-.127.423q.388.306.835.517l.325-.344a2 2 0 0 1 2.91.002l.337.358q.44-.203.822-.498l-.156-.556a2 2 0 0 1 1.43-2.478l.46-.118a4.7 4.7 0 0 0-.01-1.017l-.348-.082a2 2 0 0 1-1.456-2.52l.126-.421a4.3 4.3 0 0 0-.835-.519l-.325.344a2 2 0 0 1-2.91-.001l-.337-.358a4.3 4.3 0 0 0-.822.497zM14.5 15.5a1 1 0 1 1 0-2a1 1 0 0 1 0 2"" />
</svg>";

        /// <summary>
        /// The final subpaths draw an X centred on (6.5,4.5). M9 2 to (6.5,4.5) and on to (4,7)
        /// form one diagonal. From there, m2.5-2.5 returns to the centre and the line runs to
        /// (9,7), and M6.5 4.5 then draws the last arm to (4,2).
        /// </summary>
        public const string ForbiddenCategories = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M13.5 19.5h-1c-2.828 0-4.243 0-5.121-.879C6.5 17.743 6.5 16.328 6.5 13.5v-2m0-2.5v2.5m0 0h7m0 0c0-1.178 0-1.768.351-2.134C14.204 9 14.77 9 15.9 9h1.2c1.131 0 1.697 0 2.048.366c.352.366.352.956.352 2.134s0 1.768-.352 2.134c-.35.366-.917.366-2.048.366h-1.2c-1.131 0-1.697 0-2.049-.366s-.351-.956-.351-2.134"" />
		<path d=""M13.5 19.5c0-1.178 0-1.768.351-2.134C14.204 17 14.77 17 15.9 17h1.2c1.131 0 1.697 0 2.048.366c.352.366.352.956.352 2.134s0 1.768-.352 2.134c-.35.366-.917.366-2.048.366h-1.2c-1.131 0-1.697 0-2.049-.366s-.351-.956-.351-2.134M9 2L6.5 4.5m0 0L4 7m2.5-2.5L9 7M6.5 4.5L4 2"" />
	</g>
</svg>";

        /// <summary>
        /// A group of two paths. In "M4.286 2h3.428" the relative h makes a segment exactly 3.428
        /// units wide, ending at x 7.714. The same span is then drawn back as H4.286 on the lower
        /// edge, so the two horizontal edges match in length.
        /// </summary>
        public const string ForbiddenAttributeValues = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M13 19.5h-1c-2.828 0-4.243 0-5.121-.879C6 17.743 6 16.328 6 13.5v-2m0 0V8m0 3.5h5.5"" />
		<path d=""M13 19.5c0-1.178 0-1.768.351-2.134C13.704 17 14.27 17 15.4 17h1.2c1.131 0 1.697 0 2.048.366c.352.366.352.956.352 2.134s0 1.768-.352 2.134c-.35.366-.917.366-2.048.366h-1.2c-1.131 0-1.697 0-2.049-.366S13 20.678 13 19.5M4.286 2h3.428C9.79 2 10 3.11 10 5s-.211 3-2.286 3H4.286C2.21 8 2 6.89 2 5s.211-3 2.286-3m16.72 3.384l.608.606a1.31 1.31 0 0 1 0 1.856l-3.187 3.234a1.76 1.76 0 0 1-.92.483l-1.974.427a.438.438 0 0 1-.523-.52l.42-1.955c.066-.347.235-.667.485-.916l3.227-3.215a1.32 1.32 0 0 1 1.864 0"" />
	</g>
</svg>";

        /// <summary>
        /// The rect is 20×18 at (2,3), so it spans x 2–22 and y 3–21. With only rx=5 given, ry
        /// defaults to the same 5, which rounds all four corners equally. The paths inside take the
        /// group's stroke settings.
        /// </summary>
        public const string Accounts = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M14 9h4m-4 3.5h3"" />
		<rect width=""20"" height=""18"" x=""2"" y=""3"" rx=""5"" />
		<path d=""M5 16c1.208-2.581 5.712-2.75 7 0m-1.5-7a2 2 0 1 1-4 0a2 2 0 0 1 4 0"" />
	</g>
</svg>";

        /// <summary>
        /// Single-line literal of three filled shapes. The circle at (12,8.5) with radius 2.5 spans
        /// y 6–11, so it sits inside the outer outline traced by the first path. Later shapes paint
        /// over earlier ones.
        /// </summary>
        public const string Admin = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><path fill=""currentColor"" d=""M12 23C6.443 21.765 2 16.522 2 11V5l10-4l10 4v6c0 5.524-4.443 10.765-10 12M4 6v5a10.58 10.58 0 0 0 8 10a10.58 10.58 0 0 0 8-10V6l-8-3Z""/><circle cx=""12"" cy=""8.5"" r=""2.5"" fill=""currentColor""/><path fill=""currentColor"" d=""M7 15a5.78 5.78 0 0 0 5 3a5.78 5.78 0 0 0 5-3c-.025-1.896-3.342-3-5-3c-1.667 0-4.975 1.104-5 3""/></svg>";

        /// <summary>
        /// One stroked path holds all pieces. Its closing arcs "a3.5 3.5 0 1 1-7 0a3.5 3.5 0 0 1 7
        /// 0" make a circle 7 units across, drawn starting from its right edge at x 15.5.
        /// </summary>
        public const string Roles = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" d=""M20.774 18c.75 0 1.345-.471 1.88-1.13c1.096-1.35-.703-2.43-1.389-2.957c-.697-.537-1.476-.842-2.265-.913m-1-2a2.5 2.5 0 0 0 0-5M3.226 18c-.75 0-1.345-.471-1.88-1.13c-1.096-1.35.703-2.43 1.389-2.957C3.432 13.376 4.21 13.07 5 13m.5-2a2.5 2.5 0 0 1 0-5m2.584 9.111c-1.022.632-3.701 1.922-2.07 3.536C6.813 19.436 7.7 20 8.817 20h6.368c1.117 0 2.004-.564 2.801-1.353c1.632-1.614-1.047-2.904-2.069-3.536a7.46 7.46 0 0 0-7.832 0M15.5 7.5a3.5 3.5 0 1 1-7 0a3.5 3.5 0 0 1 7 0"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Renders through a mask: white areas of the mask let the currentColor rect show through,
        /// and the mask's black circle of radius 3.5 at the centre cuts a hole. Over 0–0.5 s a ring
        /// draws in as its dash offset falls from 36 to 0. At 0.5 s the ring is hidden and six
        /// copies of the tooth symbol appear. Those copies are rotated 0, 60, 120, 180, 240 and 300
        /// degrees about (12,12), and the tooth shape widens for 0.2 s. The teeth group turns 360
        /// degrees over 30 s and then freezes, because no repeatCount is set.
        /// </summary>
        public const string Settings = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<mask id=""lineMdCogFilledLoop0"">
		<defs>
			<symbol id=""lineMdCogFilledLoop1"">
				<path d=""M11 13L15.74 5.5C16.03 5.67 16.31 5.85 16.57 6.05C16.57 6.05 16.57 6.05 16.57 6.05C16.64 6.1 16.71 6.16 16.77 6.22C18.14 7.34 19.09 8.94 19.4 10.75C19.41 10.84 19.42 10.92 19.43 11C19.43 11 19.43 11 19.43 11C19.48 11.33 19.5 11.66 19.5 12z"">
					<animate fill=""freeze"" attributeName=""d"" begin=""0.5s"" dur=""0.2s"" values=""M11 13L15.74 5.5C16.03 5.67 16.31 5.85 16.57 6.05C16.57 6.05 16.57 6.05 16.57 6.05C16.64 6.1 16.71 6.16 16.77 6.22C18.14 7.34 19.09 8.94 19.4 10.75C19.41 10.84 19.42 10.92 19.43 11C19.43 11 19.43 11 19.43 11C19.48 11.33 19.5 11.66 19.5 12z;M11 13L15.74 5.5C16.03 5.67 16.31 5.85 16.57 6.05C16.57 6.05 19.09 5.04 19.09 5.04C19.25 4.98 19.52 5.01 19.6 5.17C19.6 5.17 21.67 8.75 21.67 8.75C21.77 8.92 21.73 9.2 21.6 9.32C21.6 9.32 19.43 11 19.43 11C19.48 11.33 19.5 11.66 19.5 12z"" />
				</path>
			</symbol>
		</defs>
		<g fill=""none"" stroke=""#fff"" stroke-width=""2"">
			<path stroke-dasharray=""36"" stroke-dashoffset=""36"" stroke-width=""5"" d=""M12 7c2.76 0 5 2.24 5 5c0 2.76 -2.24 5 -5 5c-2.76 0 -5 -2.24 -5 -5c0 -2.76 2.24 -5 5 -5Z"">
				<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.5s"" values=""36;0"" />
				<set fill=""freeze"" attributeName=""opacity"" begin=""0.5s"" to=""0"" />
			</path>
			<g fill=""#fff"" stroke=""none"" opacity=""0"">
				<use href=""#lineMdCogFilledLoop1"" />
				<use href=""#lineMdCogFilledLoop1"" transform=""rotate(60 12 12)"" />
				<use href=""#lineMdCogFilledLoop1"" transform=""rotate(120 12 12)"" />
				<use href=""#lineMdCogFilledLoop1"" transform=""rotate(180 12 12)"" />
				<use href=""#lineMdCogFilledLoop1"" transform=""rotate(240 12 12)"" />
				<use href=""#lineMdCogFilledLoop1"" transform=""rotate(300 12 12)"" />
				<set fill=""freeze"" attributeName=""opacity"" begin=""0.5s"" to=""1"" />
				<animateTransform fill=""freeze"" attributeName=""transform"" dur=""30s"" type=""rotate"" values=""0 12 12;360 12 12"" />
			</g>
		</g>
		<circle cx=""12"" cy=""12"" r=""3.5"" />
	</mask>
	<rect width=""24"" height=""24"" fill=""currentColor"" mask=""url(#lineMdCogFilledLoop0)"" />
</svg>";

        /// <summary>
        /// Uses a 0 0 16 16 viewBox, so at 24 px each unit is 1.5 px. The q commands are quadratic
        /// curves that round the small joints between the boxes. All shapes are filled, so scaling
        /// does not change line weight relative to size.
        /// </summary>
        public const string SubCategory = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 16 16"">
	<path fill=""currentColor"" d=""M2 3.5A1.5 1.5 0 0 1 3.5 2h2A1.5 1.5 0 0 1 7 3.5v2A1.5 1.5 0 0 1 5.5 7H5v1.883q.112.064.208.16l1.751 1.751q.095.095.159.206H9v-.5A1.5 1.5 0 0 1 10.5 9h2a1.5 1.5 0 0 1 1.5 1.5v2a1.5 1.5 0 0 1-1.5 1.5h-2A1.5 1.5 0 0 1 9 12.5V12H7.12a1 1 0 0 1-.16.208L5.207 13.96a1 1 0 0 1-1.414 0l-1.751-1.75a1 1 0 0 1 0-1.415l1.751-1.751q.095-.095.206-.159V7h-.5A1.5 1.5 0 0 1 2 5.5zM3.5 3a.5.5 0 0 0-.5.5v2a.5.5 0 0 0 .5.5h2a.5.5 0 0 0 .5-.5v-2a.5.5 0 0 0-.5-.5zm7 7a.5.5 0 0 0-.5.5v2a.5.5 0 0 0 .5.5h2a.5.5 0 0 0 .5-.5v-2a.5.5 0 0 0-.5-.5zm-7.75 1.501l1.751 1.751l1.751-1.75l-1.75-1.752z"" />
</svg>";

        /// <summary>
        /// The first arc's dash pattern "2 4" repeats every 6 units. Animating its offset from 6 to
        /// 0 every 0.6 s, with repeatCount indefinite, makes the dots crawl with no visible jump at
        /// the loop. The other three parts draw in once, one after another: the second arc from 0.1
        /// to 0.5 s, the stem from 0.5 to 0.7 s and the arrowhead from 0.7 to 0.9 s. Each is held
        /// by fill freeze.
        /// </summary>
        public const string ReloadData = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"">
		<path stroke-dasharray=""2 4"" stroke-dashoffset=""6"" d=""M12 3c4.97 0 9 4.03 9 9c0 4.97 -4.03 9 -9 9"">
			<animate attributeName=""stroke-dashoffset"" dur=""0.6s"" repeatCount=""indefinite"" values=""6;0"" />
		</path>
		<path stroke-dasharray=""32"" stroke-dashoffset=""32"" d=""M12 21c-4.97 0 -9 -4.03 -9 -9c0 -4.97 4.03 -9 9 -9"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.1s"" dur=""0.4s"" values=""32;0"" />
		</path>
		<path stroke-dasharray=""10"" stroke-dashoffset=""10"" d=""M12 8v7.5"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.5s"" dur=""0.2s"" values=""10;0"" />
		</path>
		<path stroke-dasharray=""6"" stroke-dashoffset=""6"" d=""M12 15.5l3.5 -3.5M12 15.5l-3.5 -3.5"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.7s"" dur=""0.2s"" values=""6;0"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// A single filled path whose subpaths start with "zm", so each relative move is measured
        /// from the start of the subpath just closed. An edit to an earlier subpath's start point
        /// therefore shifts every later panel with it.
        /// </summary>
        public const string GridAction = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M2 5.25A3.25 3.25 0 0 1 5.25 2h10a3.25 3.25 0 0 1 3.25 3.25V10a1 1 0 0 1-1 1H11v6.5a1 1 0 0 1-1 1H5.25A3.25 3.25 0 0 1 2 15.25zm15 0a1.75 1.75 0 0 0-1.75-1.75H11v6h6zM9.5 3.5H5.25A1.75 1.75 0 0 0 3.5 5.25V9.5h6zm-6 11.75c0 .966.784 1.75 1.75 1.75H9.5v-6h-6zm9-.5a2.25 2.25 0 0 1 2.25-2.25h5A2.25 2.25 0 0 1 22 14.75v5A2.25 2.25 0 0 1 19.75 22h-5a2.25 2.25 0 0 1-2.25-2.25z"" />
</svg>";

        /// <summary>
        /// The chevron at the end, "M15 2l-1.586 1.533…L9 2", starts and ends at y 2 with a curved
        /// bottom near y 4.5. It sits above the two column outlines, which begin at y 7, so the two
        /// never overlap.
        /// </summary>
        public const string ShowColumnChooser = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" d=""M17.5 7c1.404 0 2.107 0 2.611.337a2 2 0 0 1 .552.552C21 8.393 21 9.096 21 10.5v8c0 1.404 0 2.107-.337 2.611a2 2 0 0 1-.552.552C19.607 22 18.904 22 17.5 22s-2.107 0-2.611-.337a2 2 0 0 1-.552-.552C14 20.607 14 19.904 14 18.5v-8c0-1.404 0-2.107.337-2.611a2 2 0 0 1 .552-.552C15.393 7 16.096 7 17.5 7m-11 0c1.404 0 2.107 0 2.611.337a2 2 0 0 1 .552.552C10 8.393 10 9.096 10 10.5v8c0 1.404 0 2.107-.337 2.611a2 2 0 0 1-.552.552C8.607 22 7.904 22 6.5 22s-2.107 0-2.611-.337a2 2 0 0 1-.552-.552C3 20.607 3 19.904 3 18.5v-8c0-1.404 0-2.107.337-2.611a2 2 0 0 1 .552-.552C4.393 7 5.096 7 6.5 7M15 2l-1.586 1.533c-.666.645-1 .967-1.414.967s-.748-.322-1.414-.967L9 2"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// After z the point returns to (8.5,4.5), so "m14.5 13" lands on (23,17.5). The arc pair
        /// of radius 5.5 then draws a full circle centred on (17.5,17.5), spanning x 12–23 inside
        /// the 24-unit box. "H5.750" parses the same as 5.75. Fill only, no stroke.
        /// </summary>
        public const string SaveGridDesign = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M3 5.75A2.75 2.75 0 0 1 5.75 3h9.965a3.25 3.25 0 0 1 2.298.952l2.035 2.035c.61.61.952 1.437.952 2.299v3.736a6.5 6.5 0 0 0-1.5-.709V8.287c0-.465-.184-.91-.513-1.238l-2.035-2.035a1.75 1.75 0 0 0-.952-.49V7.25a2.25 2.25 0 0 1-2.25 2.25h-4.5A2.25 2.25 0 0 1 7 7.25V4.5H5.750c-.69 0-1.25.56-1.25 1.25v12.5c0 .69.56 1.25 1.25 1.25H6v-5.25A2.25 2.25 0 0 1 8.25 12h5.784a6.5 6.5 0 0 0-1.658 1.5H8.25a.75.75 0 0 0-.75.75v5.25h3.813c.173.534.412 1.037.709 1.5H5.75A2.75 2.75 0 0 1 3 18.25zM8.5 4.5v2.75c0 .414.336.75.75.75h4.5a.75.75 0 0 0 .75-.75V4.5zm14.5 13a5.5 5.5 0 1 1-11 0a5.5 5.5 0 0 1 11 0m-8.5-.5a.5.5 0 0 0 0 1h4.793l-1.647 1.646a.5.5 0 0 0 .708.708l2.5-2.5a.5.5 0 0 0 0-.708l-2.5-2.5a.5.5 0 0 0-.708.708L19.293 17z"" />
</svg>";

        /// <summary>
        /// Filled outline made of arcs. "a8 8 0 1 1-8 8" sweeps the large-arc branch of radius 8,
        /// and the inner "a6 6 0 1 0 6-6" of radius 6 follows it back, so the band between them is
        /// 2 units thick.
        /// </summary>
        public const string ResetGridDesign = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M7.207 2.543a1 1 0 0 1 0 1.414L5.414 5.75h7.836a8 8 0 1 1-8 8a1 1 0 1 1 2 0a6 6 0 1 0 6-6H5.414l1.793 1.793a1 1 0 0 1-1.414 1.414l-3.5-3.5a1 1 0 0 1 0-1.414l3.5-3.5a1 1 0 0 1 1.414 0"" />
</svg>";

        /// <summary>
        /// The second path, which starts M3 12, is also the third path of ExportToCsv. The two
        /// literals are independent, so a change here does not reach the other icon.
        /// </summary>
        public const string Export = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M18.5 16c.506.491 2.5 1.8 2.5 2.5M18.5 21c.506-.491 2.5-1.8 2.5-2.5m0 0h-8M11 22h-.273c-3.26 0-4.892 0-6.024-.798a4.1 4.1 0 0 1-.855-.805C3 19.331 3 17.797 3 14.727v-2.545c0-2.963 0-4.445.469-5.628c.754-1.903 2.348-3.403 4.370-4.113C9.095 2 10.668 2 13.818 2c1.798 0 2.698 0 3.416.252c1.155.406 2.066 1.263 2.497 2.35C20 5.278 20 6.125 20 7.818V13"" />
		<path d=""M3 12a3.333 3.333 0 0 1 3.333-3.333c.666 0 1.451.116 2.098-.057A1.67 1.67 0 0 0 9.61 7.43c.173-.647.057-1.432.057-2.098A3.333 3.333 0 0 1 13 2"" />
	</g>
</svg>";

        /// <summary>
        /// viewBox 0 0 512 512 with no size attributes. At 24 px one unit is 24/512 = 0.046875 px.
        /// This is fine because the shape is filled rather than stroked, so no stroke width needs
        /// scaling.
        /// </summary>
        public const string ExportToExcel = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 512 512"">
	<path fill=""currentColor"" d=""M453.547 273.449H372.12v-40.714h81.427zm0 23.264H372.12v40.714h81.427zm0-191.934H372.12v40.713h81.427zm0 63.978H372.12v40.713h81.427zm0 191.934H372.12v40.714h81.427zm56.242 80.264c-2.326 12.098-16.867 12.388-26.58 12.796H302.326v52.345h-36.119L0 459.566V52.492L267.778 5.904h34.548v46.355h174.66c9.83.407 20.648-.291 29.197 5.583c5.991 8.608 5.41 19.543 5.817 29.43l-.233 302.791c-.29 16.925 1.57 34.2-1.978 50.892m-296.51-91.256c-16.052-32.57-32.395-64.909-48.39-97.48c15.82-31.698 31.408-63.512 46.937-95.327c-13.203.64-26.406 1.454-39.55 2.385c-9.83 23.904-21.288 47.169-28.965 71.888c-7.154-23.323-16.634-45.774-25.3-68.515c-12.796.698-25.592 1.454-38.387 2.21c13.493 29.78 27.86 59.15 40.946 89.104c-15.413 29.081-29.837 58.57-44.785 87.825c12.737.523 25.475 1.047 38.212 1.221c9.074-23.148 20.357-45.424 28.267-69.038c7.096 25.359 19.135 48.798 29.023 73.051c14.017.99 27.976 1.862 41.993 2.676M484.26 79.882H302.326v24.897h46.53v40.713h-46.53v23.265h46.53v40.713h-46.53v23.265h46.53v40.714h-46.53v23.264h46.53v40.714h-46.53v23.264h46.53v40.714h-46.53v26.897H484.26z"" />
</svg>";

        /// <summary>
        /// Uses a 20-unit viewBox like OrderStatusPairing, so at 24 px the scale is 1.2. Filled
        /// only, with quadratic "q" segments in the corner of the sheet outline.
        /// </summary>
        public const string ExportToExcel2003 = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 20 20"">
	<path fill=""currentColor"" d=""M15.534 1.36L14.309 0H4.662c-.696 0-.965.516-.965.919v3.63H5.05V1.653c0-.154.13-.284.28-.284h6.903c.152 0 .228.027.228.152v4.82h4.913c.193 0 .268.1.268.246v11.77c0 .246-.1.283-.25.283H5.33a.287.287 0 0 1-.28-.284V17.28H3.706v1.695c-.018.6.302 1.025.956 1.025H18.06c.7 0 .939-.507.939-.969V5.187l-.35-.38zm-1.698.16l.387.434l2.596 2.853l.143.173h-2.653q-.3 0-.38-.1q-.08-.098-.093-.313zm-1.09 9.147h4.577v1.334h-4.578zm0-2.666h4.577v1.333h-4.578zm0 5.333h4.577v1.334h-4.578zM1 5.626v10.667h10.465V5.626zm5.233 6.204l-.64.978h.64V14H3.016l2.334-3.51l-2.068-3.156H5.01L6.234 9.17l1.223-1.836h1.727L7.112 10.49L9.449 14H7.656z"" />
</svg>";

        /// <summary>
        /// Three stroked paths in one group. The last path matches Export's second path, and the
        /// first path's short absolute and relative segments sit between y 13 and 18, inside the
        /// sheet outline.
        /// </summary>
        public const string ExportToCsv = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M10.294 14.016C10.248 13.024 9.571 13 8.651 13C7.235 13 7 13.338 7 14.667v1.666C7 17.662 7.235 18 8.651 18c.92 0 1.598-.024 1.643-1.016M21 13l-1.463 3.912c-.272.725-.407 1.088-.622 1.088s-.35-.363-.622-1.088L16.83 13m-2.109 0h-.972c-.389 0-.583 0-.736.063c-.522.216-.515.724-.515 1.187s-.007.97.515 1.187c.153.063.347.063.736.063c.388 0 .583 0 .736.063c.522.216.515.724.515 1.187s.007.97-.515 1.187c-.153.063-.348.063-.736.063h-1.06"" />
		<path d=""M15 22h-4.273c-3.26 0-4.892 0-6.024-.798a4.1 4.1 0 0 1-.855-.805C3 19.331 3 17.797 3 14.727v-2.545c0-2.963 0-4.445.469-5.628c.754-1.903 2.348-3.403 4.370-4.113C9.095 2 10.668 2 13.818 2c1.798 0 2.698 0 3.416.252c1.155.406 2.066 1.263 2.497 2.35C20 5.278 20 6.125 20 7.818V10"" />
		<path d=""M3 12a3.333 3.333 0 0 1 3.333-3.333c.666 0 1.451.116 2.098-.057A1.67 1.67 0 0 0 9.61 7.43c.173-.647.057-1.432.057-2.098A3.333 3.333 0 0 1 13 2"" />
	</g>
</svg>";

        /// <summary>
        /// The plus sign is a filled outline with arc-rounded ends. It starts at M12 7 and has arms
        /// of 3.5 units plus 0.75-unit rounded caps, so it scales with the icon and ignores stroke
        /// width. The surrounding rounded square is a second subpath of the same path.
        /// </summary>
        public const string Create = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M12 7a.75.75 0 0 1 .75.75v3.5h3.5a.75.75 0 0 1 0 1.5h-3.5v3.5a.75.75 0 0 1-1.5 0v-3.5h-3.5a.75.75 0 0 1 0-1.5h3.5v-3.5A.75.75 0 0 1 12 7m-9-.75A3.25 3.25 0 0 1 6.25 3h11.5A3.25 3.25 0 0 1 21 6.25v11.5A3.25 3.25 0 0 1 17.75 21H6.25A3.25 3.25 0 0 1 3 17.75zM6.25 4.5A1.75 1.75 0 0 0 4.5 6.25v11.5c0 .966.784 1.75 1.75 1.75h11.5a1.75 1.75 0 0 0 1.75-1.75V6.25a1.75 1.75 0 0 0-1.75-1.75z"" />
</svg>";

        /// <summary>
        /// The q commands such as "q.207-.22.427-.428" draw very short curved dashes beside the
        /// main arc. With round caps and a 1.5 stroke they read as separate dots.
        /// </summary>
        public const string Remove = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M16 12H8m-6 0c0 5.523 4.477 10 10 10s10-4.477 10-10S17.523 2 12 2M4.649 5.079q.207-.22.427-.428M7.947 2.73q.273-.122.553-.229M2.732 7.942q-.124.275-.232.558"" color=""currentColor""/></svg>";

        /// <summary>
        /// Two stroked paths in a group. The second uses a small arc "a5 5 0 0 1 .157-.157" to
        /// round one corner, so only that corner differs from the plain c-curve corners around it.
        /// </summary>
        public const string Update = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M8 22v-3c0-1.886 0-2.828.586-3.414S10.114 15 12 15s2.828 0 3.414.586S16 17.114 16 19v3M10 7h4""/><path d=""M3 11.858c0-4.576 0-6.864 1.387-8.314a5 5 0 0 1 .157-.157C5.994 2 8.282 2 12.858 2c1.085 0 1.608.004 2.105.19c.479.178.88.512 1.682 1.181l2.196 1.83c1.062.885 1.592 1.327 1.876 1.932C21 7.737 21 8.428 21 9.81V13c0 3.75 0 5.625-.955 6.939a5 5 0 0 1-1.106 1.106C17.625 22 15.749 22 12 22s-5.625 0-6.939-.955a5 5 0 0 1-1.106-1.106C3 18.625 3 16.749 3 13z""/></g></svg>";

        /// <summary>
        /// The final subpaths start at the point reached by "m12.5.5", then draw from that centre
        /// point 3 units out along each diagonal, "l-3 3" and so on, producing an X from four
        /// 3-unit arms.
        /// </summary>
        public const string Cancel = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M2.75 12c0 5.523 4.477 10 10 10s10-4.477 10-10s-4.477-10-10-10M5.399 5.079q.207-.22.427-.428M8.697 2.73q.273-.122.553-.229M3.482 7.942q-.124.275-.232.558m12.5.5l-3 3m0 0l-3 3m3-3l3 3m-3-3l-3-3"" color=""currentColor""/></svg>";

        /// <summary>
        /// The second path's arc endpoints leave the outline open near the top right. "M21 12 … 12
        /// 3" starts at the right middle and ends at the top middle, so the gap is where the first
        /// path's shape sits.
        /// </summary>
        public const string Edit = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""m16.214 4.982l1.402-1.401a1.982 1.982 0 0 1 2.803 2.803l-1.401 1.402m-2.804-2.804l-5.234 5.234c-1.045 1.046-1.568 1.568-1.924 2.205S8.342 14.561 8 16c1.438-.342 2.942-.7 3.579-1.056s1.16-.879 2.205-1.924l5.234-5.234m-2.804-2.804l2.804 2.804""/><path d=""M21 12c0 4.243 0 6.364-1.318 7.682S16.242 21 12 21s-6.364 0-7.682-1.318S3 16.242 3 12s0-6.364 1.318-7.682S7.758 3 12 3""/></g></svg>";

        /// <summary>
        /// "m.75-3h.009" moves 0.75 units right and 3 units up, then draws a near-zero segment that
        /// the round cap renders as a dot 1.5 units wide, the stroke width.
        /// </summary>
        public const string Information = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M22 12c0-5.523-4.477-10-10-10S2 6.477 2 12s4.477 10 10 10s10-4.477 10-10""/><path d=""M12.242 17v-5c0-.471 0-.707-.146-.854c-.147-.146-.382-.146-.854-.146m.75-3h.009""/></g></svg>";

        /// <summary>
        /// The second path's arc pair "a3.5 3.5 0 1 1-7 0a3.5 3.5 0 0 1 7 0" closes a circle
        /// centred on (18.5,5.5), 7 units across, drawn as a separate path so it sits above the
        /// first.
        /// </summary>
        public const string Notification = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M21.96 10.97c.053.83.053 1.69 0 2.52c-.274 4.243-3.606 7.623-7.79 7.9a33 33 0 0 1-4.34 0a4.9 4.9 0 0 1-1.486-.339c-.512-.21-.768-.316-.899-.3c-.13.016-.319.155-.696.434c-.666.49-1.505.844-2.75.813c-.629-.015-.943-.023-1.084-.263s.034-.572.385-1.237c.487-.922.795-1.978.328-2.823c-.805-1.208-1.488-2.639-1.588-4.184a20 20 0 0 1 0-2.52c.274-4.243 3.606-7.622 7.79-7.9c1.202-.08 1.451-.092 2.67-.037M8.5 15h7m-7-5H12""/><path d=""M22 5.5a3.5 3.5 0 1 1-7 0a3.5 3.5 0 0 1 7 0""/></g></svg>";

        /// <summary>
        /// "M18 2v2M6 2v2" draws two 2-unit vertical strokes at x 18 and x 6. "M3 8h18" draws a
        /// line across from x 3 to 21, before the rounded outline begins.
        /// </summary>
        public const string Download = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M18 2v2M6 2v2M3 8h18M2.5 12.243c0-4.357 0-6.536 1.252-7.89C5.004 3 7.02 3 11.05 3h1.9c4.03 0 6.046 0 7.298 1.354C21.5 5.707 21.5 7.886 21.5 12.244v.513c0 4.357 0 6.536-1.252 7.89C18.996 22 16.98 22 12.95 22h-1.9c-4.03 0-6.046 0-7.298-1.354C2.5 19.293 2.5 17.114 2.5 12.756z""/><path d=""M9.5 15.5c.492.506 1.8 2.5 2.5 2.5m2.5-2.5c-.492.506-1.8 2.5-2.5 2.5m0 0v-6""/></g></svg>";

        /// <summary>
        /// The same top strokes as Download, but here "m0 0v8" draws a vertical 8 units long
        /// starting at (17.5,14). It ends at y 22, the bottom edge of the outline.
        /// </summary>
        public const string Upload = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M15 16.5c.492-.506 1.8-2.5 2.5-2.5m2.5 2.5c-.491-.506-1.8-2.5-2.5-2.5m0 0v8M18 2v2M6 2v2""/><path d=""M12.5 22h-1.45c-4.03 0-6.046 0-7.298-1.354C2.5 19.293 2.5 17.114 2.5 12.756v-.513c0-4.357 0-6.536 1.252-7.89C5.004 3 7.02 3 11.05 3h1.9c4.03 0 6.046 0 7.298 1.354c1.179 1.274 1.248 3.28 1.252 7.146M3 8h18""/></g></svg>";

        /// <summary>
        /// Two stroked paths. The second uses short segments such as "l2.966-.043", so each stroke
        /// is almost horizontal and only about 3 units long.
        /// </summary>
        public const string Copy = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M16.964 8.982c-.003-2.95-.047-4.478-.906-5.524a4 4 0 0 0-.553-.554C14.4 2 12.76 2 9.48 2s-4.92 0-6.024.905a4 4 0 0 0-.553.554C1.998 4.56 1.998 6.2 1.998 9.48s0 4.92.906 6.023q.25.304.553.553c1.047.86 2.575.904 5.525.906""/><path d=""m14.028 9.025l2.966-.043m-2.98 13.02l2.966-.043m4.992-7.937l-.028 2.96M9.01 14.036l-.028 2.96m2.505-7.971c-.832.149-2.17.302-2.477 2.024m10.485 10.91c.835-.137 2.174-.27 2.508-1.986M19.495 9.025c.832.149 2.17.302 2.477 2.024M11.5 21.957c-.833-.148-2.17-.301-2.478-2.023""/></g></svg>";

        /// <summary>
        /// Filled-only single-line path. The closing "M6 22a5 5 0 0 1-5-5V7h1v10" builds a band 1
        /// unit wide, because it runs out at x 1 and back at x 2.
        /// </summary>
        public const string BulkUpdate = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""currentColor"" d=""M6 3h10.59L20 6.41V17a3 3 0 0 1-3 3H6a3 3 0 0 1-3-3V6a3 3 0 0 1 3-3m0 1a2 2 0 0 0-2 2v11a2 2 0 0 0 2 2h11a2 2 0 0 0 2-2V6.91L16.09 4H15v5H6zm1 0v4h7V4zm5 7a3 3 0 0 1 3 3a3 3 0 0 1-3 3a3 3 0 0 1-3-3a3 3 0 0 1 3-3m0 1a2 2 0 0 0-2 2a2 2 0 0 0 2 2a2 2 0 0 0 2-2a2 2 0 0 0-2-2M6 22a5 5 0 0 1-5-5V7h1v10a4 4 0 0 0 4 4h10v1z""/></svg>";

        /// <summary>
        /// Three stroked paths. "M5 15V9m-3 3h6" draws a vertical from y 15 up to y 9, then moves
        /// to (2,12) and draws 6 units right, crossing it at its midpoint.
        /// </summary>
        public const string MultipleCreate = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M6.5 6.156C7.165 5.386 7.585 5 8.1 5c.633 0 1.122.582 2.1 1.747l2.268 2.7C13.489 10.663 14 11.272 14 12s-.51 1.337-1.532 2.553l-2.268 2.7C9.222 18.418 8.733 19 8.1 19c-.515 0-.935-.386-1.6-1.156M5 15V9m-3 3h6""/><path d=""m13 19l3.512-4.397C17.504 13.361 18 12.74 18 12s-.496-1.361-1.488-2.603L13 5""/><path d=""m17 19l3.512-4.397C21.504 13.361 22 12.74 22 12s-.496-1.361-1.488-2.603L17 5""/></g></svg>";

        /// <summary>
        /// Two paths. The second, "M8 11.5s1.5 0 3.5 3.5…", uses s, a smooth curve whose first
        /// control point mirrors the previous one. The c that follows is a regular cubic curve.
        /// </summary>
        public const string Apply = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M21.448 8.2c.052 1.05.052 2.3.052 3.8c0 4.478 0 6.718-1.391 8.109S16.479 21.5 12 21.5c-4.478 0-6.718 0-8.109-1.391S2.5 16.479 2.5 12c0-4.478 0-6.718 1.391-8.109S7.521 2.5 12 2.5c1.072 0 2.016 0 2.85.02""/><path d=""M8 11.5s1.5 0 3.5 3.5c0 0 5.059-9.167 10-11""/></g></svg>";

        /// <summary>
        /// Filled with fill-rule evenodd, so the inner mark cut from the badge becomes a hole.
        /// clip-rule applies only when the shape is used as a clip path and has no effect on normal
        /// rendering.
        /// </summary>
        public const string Verify = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><path fill=""currentColor"" fill-rule=""evenodd"" d=""M15.418 5.643a1.25 1.25 0 0 0-1.34-.555l-1.798.413a1.25 1.25 0 0 1-.56 0l-1.798-.413a1.25 1.25 0 0 0-1.34.555l-.98 1.564c-.1.16-.235.295-.395.396l-1.564.98a1.25 1.25 0 0 0-.555 1.338l.413 1.8a1.25 1.25 0 0 1 0 .559l-.413 1.799a1.25 1.25 0 0 0 .555 1.339l1.564.98c.16.1.295.235.396.395l.98 1.564c.282.451.82.674 1.339.555l1.798-.413a1.25 1.25 0 0 1 .56 0l1.799.413a1.25 1.25 0 0 0 1.339-.555l.98-1.564c.1-.16.235-.295.395-.395l1.565-.98a1.25 1.25 0 0 0 .554-1.34L18.5 12.28a1.25 1.25 0 0 1 0-.56l.413-1.799a1.25 1.25 0 0 0-.554-1.339l-1.565-.98a1.25 1.25 0 0 1-.395-.395zm-.503 4.127a.5.5 0 0 0-.86-.509l-2.615 4.426l-1.579-1.512a.5.5 0 1 0-.691.722l2.034 1.949a.5.5 0 0 0 .776-.107z"" clip-rule=""evenodd""/></svg>";

        /// <summary>
        /// Each diagonal has dash array and offset 16, so it starts hidden. The first animates its
        /// offset to 0 over 0–0.4 s and the second over 0.4–0.8 s, and fill freeze keeps both fully
        /// drawn afterwards. The strokes are √200 ≈ 14.1 units long, below 16, so offset 0 shows
        /// the whole line.
        /// </summary>
        public const string Close = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-dasharray=""16"" stroke-dashoffset=""16"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"">
		<path d=""M7 7l10 10"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.4s"" values=""16;0"" />
		</path>
		<path d=""M17 7l-10 10"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.4s"" dur=""0.4s"" values=""16;0"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// "M12 8v8" draws a vertical from (12,8) to (12,16). "m4-4H8" then moves to (16,12) and
        /// draws left to (8,12), so both bars are 8 units long and cross at the centre.
        /// </summary>
        public const string Add = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M12 8v8m4-4H8m-5.5 0c0-4.478 0-6.718 1.391-8.109S7.521 2.5 12 2.5c4.478 0 6.718 0 8.109 1.391S21.5 7.521 21.5 12c0 4.478 0 6.718-1.391 8.109S16.479 21.5 12 21.5c-4.478 0-6.718 0-8.109-1.391S2.5 16.479 2.5 12"" color=""currentColor""/></svg>";

        /// <summary>
        /// "M4 12h16" draws from (4,12) right to (20,12). The head then starts at (9,17) and
        /// returns to (9,7) through a smooth curve that touches (4,12) via s segments.
        /// </summary>
        public const string LeftArrow = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M4 12h16M9 17s-5-3.682-5-5s5-5 5-5"" color=""currentColor""/></svg>";

        /// <summary>
        /// The mirror of LeftArrow: "M20 12H4" draws from x 20 left to x 4. The head starts at
        /// (15,17) and reaches x 20 at its tip.
        /// </summary>
        public const string RightArrow = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M20 12H4m11 5s5-3.682 5-5s-5-5-5-5"" color=""currentColor""/></svg>";

        /// <summary>
        /// Two stroked paths. The second repeats one cup outline at x ≈ 8 and again at x ≈ 16, with
        /// identical relative offsets, so editing one copy's numbers should be matched in the other
        /// to keep them even.
        /// </summary>
        public const string Document = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M3 14v-4c0-3.771 0-5.657 1.172-6.828S7.229 2 11 2h2c3.771 0 5.657 0 6.828 1.172S21 6.229 21 10v4c0 3.771 0 5.657-1.172 6.828S16.771 22 13 22h-2c-3.771 0-5.657 0-6.828-1.172S3 17.771 3 14m5 4h8""/><path d=""M7.05 6.977h9.907m-4.942 0v7.006m0 0h-.533m.533 0h.526M8.016 7.965c-.726.746-1.928 2.032-1.402 3.103c.467.951 1.131.968 1.401.968s.973-.017 1.44-.968c.526-1.071-.714-2.357-1.44-3.103m7.966 0c-.725.746-1.927 2.032-1.402 3.103c.467.951 1.132.968 1.402.968s.973-.017 1.44-.968c.526-1.071-.714-2.357-1.44-3.103""/></g></svg>";

        /// <summary>
        /// "M2 12 … m8 4h1.5m3 0H18" returns to (2,12) after z, then moves to (10,16). It draws 1.5
        /// units to x 11.5, skips 3 units to x 14.5 and draws to x 18. "M2 9h20" crosses the full
        /// 20-unit width.
        /// </summary>
        public const string CreditCard = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M2 12c0-3.537 0-5.306 1.053-6.487q.253-.284.554-.522C4.862 4 6.741 4 10.5 4h3c3.759 0 5.638 0 6.892.99q.302.24.555.523C22 6.693 22 8.463 22 12s0 5.306-1.053 6.487a4.4 4.4 0 0 1-.555.522C19.138 20 17.26 20 13.5 20h-3c-3.759 0-5.638 0-6.893-.99a4.4 4.4 0 0 1-.554-.523C2 17.307 2 15.537 2 12m8 4h1.5m3 0H18M2 9h20"" color=""currentColor""/></svg>";

        /// <summary>
        /// The two circles have radius 2 and centres at (17,18) and (7,18), so they span x 15–19
        /// and 5–9. "M9 18h6" connects the facing edges exactly, from x 9 to x 15.
        /// </summary>
        public const string Delivery = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><circle cx=""17"" cy=""18"" r=""2""/><circle cx=""7"" cy=""18"" r=""2""/><path d=""M5 17.972c-1.097-.054-1.78-.217-2.268-.704s-.65-1.171-.704-2.268M9 18h6m4-.028c1.097-.054 1.78-.217 2.268-.704C22 16.535 22 15.357 22 13v-2h-4.7c-.745 0-1.117 0-1.418-.098a2 2 0 0 1-1.284-1.284C14.5 9.317 14.5 8.945 14.5 8.2c0-1.117 0-1.675-.147-2.127a3 3 0 0 0-1.926-1.926C11.975 4 11.417 4 10.3 4H2m0 4h6m-6 3h4""/><path d=""M14.5 6h1.821c1.456 0 2.183 0 2.775.354c.593.353.938.994 1.628 2.276L22 11""/></g></svg>";

        /// <summary>
        /// The first path draws digits-like marks from short straight pieces and c curves. The
        /// second path is the calendar body, with "M6 8h12" as the divider 12 units wide.
        /// </summary>
        public const string Calendar = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M18 2v2M6 2v2m4 13v-3.653c0-.191-.137-.347-.305-.347H9m4.63 4l1.354-3.65c.063-.171-.071-.35-.263-.35H13""/><path d=""M2.5 12.243c0-4.357 0-6.536 1.252-7.89C5.004 3 7.02 3 11.05 3h1.9c4.03 0 6.046 0 7.298 1.354C21.5 5.707 21.5 7.886 21.5 12.244v.513c0 4.357 0 6.536-1.252 7.89C18.996 22 16.98 22 12.95 22h-1.9c-4.03 0-6.046 0-7.298-1.354C2.5 19.293 2.5 17.114 2.5 12.756zM6 8h12""/></g></svg>";

        /// <summary>
        /// The first path is one closed outline traced with smooth s-free cubic curves. The second,
        /// "M9 12.893 … 4.2-5", is an open tick stroked on top. Round caps keep both open ends
        /// soft.
        /// </summary>
        public const string Pairing = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M18.99 19H19m-.01 0c-.622.617-1.75.464-2.542.464c-.972 0-1.44.19-2.133.883C13.725 20.937 12.934 22 12 22s-1.725-1.063-2.315-1.653c-.694-.693-1.162-.883-2.133-.883c-.791 0-1.92.154-2.543-.464c-.627-.622-.473-1.756-.473-2.552c0-1.007-.22-1.47-.937-2.186C2.533 13.196 2 12.662 2 12s.533-1.196 1.6-2.262c.64-.64.936-1.274.936-2.186c0-.791-.154-1.92.464-2.543c.622-.627 1.756-.473 2.552-.473c.912 0 1.546-.297 2.186-.937C10.804 2.533 11.338 2 12 2s1.196.533 2.262 1.6c.64.64 1.274.936 2.186.936c.791 0 1.920-.154 2.543.464c.627.622.473 1.756.473 2.552c0 1.007.22 1.47.937 2.186C21.467 10.804 22 11.338 22 12s-.533 1.196-1.6 2.262c-.716.717-.936 1.18-.936 2.186c0 .796.154 1.93-.473 2.552""/><path d=""M9 12.893s1.2.652 1.8 1.607c0 0 1.8-3.75 4.2-5""/></g></svg>";

        /// <summary>
        /// Three rounded bars built from relative v and c segments. The closing "m5 7v-3 …" runs
        /// add 2- and 3-unit stubs above and below each bar, so changing a bar's height means
        /// moving its stubs too.
        /// </summary>
        public const string Matched = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M14 16V8c0-.943 0-1.414-.293-1.707S12.943 6 12 6s-1.414 0-1.707.293S10 7.057 10 8v8c0 .943 0 1.414.293 1.707S11.057 18 12 18s1.414 0 1.707-.293S14 16.943 14 16m7-7V7c0-.943 0-1.414-.293-1.707S19.943 5 19 5s-1.414 0-1.707.293S17 6.057 17 7v2c0 .943 0 1.414.293 1.707S18.057 11 19 11s1.414 0 1.707-.293S21 9.943 21 9M7 14v-2c0-.943 0-1.414-.293-1.707S5.943 10 5 10s-1.414 0-1.707.293S3 11.057 3 12v2c0 .943 0 1.414.293 1.707S4.057 16 5 16s1.414 0 1.707-.293S7 14.943 7 14m5 7v-3m7-5v-2m-7-5V3m7 2V3M5 18v-2m0-6V8"" color=""currentColor""/></svg>";

        /// <summary>
        /// Same envelope family as Mail, but with stroke width 2 and no size attributes. The third
        /// path ends with an arc of radius 4.5 that stops at (17.5,21.5), leaving the ring open.
        /// </summary>
        public const string Email = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""m7 7.5l2.942 1.74c1.715 1.014 2.4 1.014 4.116 0L17 7.5"" />
		<path d=""M10.5 19.5a116 116 0 0 1-1.401-.027c-3.149-.079-4.723-.118-5.854-1.255c-1.131-1.136-1.164-2.67-1.23-5.737a69 69 0 0 1 0-2.953c.066-3.067.099-4.6 1.23-5.737C4.376 2.655 5.95 2.616 9.099 2.537a115 115 0 0 1 5.802 0c3.149.079 4.723.118 5.854 1.254s1.164 2.67 1.23 5.737c.009.455.014.668.015.972"" />
		<path d=""M19 17a1.5 1.5 0 1 1-3 0a1.5 1.5 0 0 1 3 0m0 0v.5a1.5 1.5 0 0 0 3 0V17a4.5 4.5 0 1 0-4.5 4.5"" />
	</g>
</svg>";

        /// <summary>
        /// The handset draws in over 0.6 s as its dash offset falls from 64 to 0. Its rotation
        /// starts at 0.6 s and again at its own begin plus 2.7 s, so it wiggles for 0.5 s every 2.7
        /// s. The first wave's keyTimes × 2.7 s give about 0, 0.3, 0.7, 1.0 and 2.7 s: it draws in,
        /// holds, erases, then waits. The second starts 0.2 s later and draws between 0.2 and 0.5
        /// s, erasing from 0.9 to 1.2 s. The begin attributes depend on the id
        /// lineMdPhoneCallLoop0.
        /// </summary>
        public const string Phone = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"">
		<path stroke-dasharray=""64"" stroke-dashoffset=""64"" d=""M8 3c0.5 0 2.5 4.5 2.5 5c0 1 -1.5 2 -2 3c-0.5 1 0.5 2 1.5 3c0.39 0.39 2 2 3 1.5c1 -0.5 2 -2 3 -2c0.5 0 5 2 5 2.5c0 2 -1.5 3.5 -3 4c-1.5 0.5 -2.5 0.5 -4.5 0c-2 -0.5 -3.5 -1 -6 -3.5c-2.5 -2.5 -3 -4 -3.5 -6c-0.5 -2 -0.5 -3 0 -4.5c0.5 -1.5 2 -3 4 -3Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.6s"" values=""64;0"" />
			<animateTransform id=""lineMdPhoneCallLoop0"" fill=""freeze"" attributeName=""transform"" begin=""0.6s;lineMdPhoneCallLoop0.begin+2.7s"" dur=""0.5s"" type=""rotate"" values=""0 12 12;15 12 12;0 12 12;-12 12 12;0 12 12;12 12 12;0 12 12;-15 12 12;0 12 12"" />
		</path>
		<path stroke-dasharray=""4"" stroke-dashoffset=""4"" d=""M15.76 8.28c-0.5 -0.51 -1.1 -0.93 -1.76 -1.24M15.76 8.28c0.49 0.49 0.9 1.08 1.2 1.72"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""lineMdPhoneCallLoop0.begin+0s"" dur=""2.7s"" keyTimes=""0;0.111;0.259;0.37;1"" values=""4;0;0;4;4"" />
		</path>
		<path stroke-dasharray=""6"" stroke-dashoffset=""6"" d=""M18.67 5.35c-1 -1 -2.26 -1.73 -3.67 -2.1M18.67 5.35c0.99 1 1.72 2.25 2.08 3.65"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""lineMdPhoneCallLoop0.begin+0.2s"" dur=""2.7s"" keyTimes=""0;0.074;0.185;0.333;0.444;1"" values=""6;6;0;0;6;6"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// Two stroked paths. The second path's "m-6-17.5" starts the arrow, and "m0 0v8" draws its
        /// 8-unit shaft from y 2 down to y 10.
        /// </summary>
        public const string UploadStatus = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M12.5 2h.273c3.26 0 4.892 0 6.024.798c.324.228.612.5.855.805c.848 1.066.848 2.6.848 5.67v2.545c0 2.963 0 4.445-.469 5.628c-.754 1.903-2.348 3.403-4.37 4.113c-1.257.441-2.83.441-5.98.441c-1.798 0-2.698 0-3.416-.252c-1.155-.406-2.066-1.263-2.497-2.35c-.268-.676-.268-1.523-.268-3.216V12"" />
		<path d=""M20.5 12a3.333 3.333 0 0 1-3.333 3.333c-.666 0-1.451-.116-2.098.057a1.67 1.67 0 0 0-1.179 1.179c-.173.647-.057 1.432-.057 2.098A3.333 3.333 0 0 1 10.5 22m-6-17.5C4.992 3.994 6.3 2 7 2m2.5 2.5C9.008 3.994 7.7 2 7 2m0 0v8"" />
	</g>
</svg>";

        /// <summary>
        /// "m0 4h.009" moves 4 units down from the top of the marker and draws a dot-length
        /// segment. With stroke width 2 and round caps it renders as a 2-unit dot.
        /// </summary>
        public const string TrackingNumber = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2"" color=""currentColor"">
		<path d=""M12.5 22h-1.611c-4.19 0-6.285 0-7.587-1.255C2 19.489 2 17.469 2 13.429V8h20v2.5"" />
		<path d=""M18 12c-2.21 0-4 1.809-4 4.04c0 1.276.5 2.268 1.5 3.155c.705.624 1.559 1.662 2.071 2.503c.246.403.594.403.858 0c.538-.825 1.366-1.879 2.071-2.503c1-.887 1.5-1.879 1.5-3.155c0-2.23-1.79-4.04-4-4.04m0 4h.009M2 8l.962-2.308c.745-1.79 1.118-2.684 1.874-3.188S6.56 2 8.5 2h7c1.939 0 2.908 0 3.664.504s1.129 1.399 1.874 3.188L22 8M12 8V2m-2 10h2"" />
	</g>
</svg>";

        /// <summary>
        /// Nine small circles in three rows. Each row is one path with dash array and offset 12, so
        /// it starts hidden. The rows draw in over 0.2 s each, starting at 0, 0.3 and 0.6 s, so the
        /// last finishes at 0.8 s. A circle of radius 1.5 is about 9.4 units around, less than 12,
        /// so offset 0 shows it whole.
        /// </summary>
        public const string ShopMenu = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-dasharray=""12"" stroke-dashoffset=""12"" stroke-linecap=""round"" stroke-linejoin=""round"">
		<path d=""M3.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.2s"" values=""12;0"" />
		</path>
		<path d=""M3.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.3s"" dur=""0.2s"" values=""12;0"" />
		</path>
		<path d=""M3.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.6s"" dur=""0.2s"" values=""12;0"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// Character-for-character the same markup as ShopMenu, with the same three-row draw-in
        /// timing. It is kept as a separate literal, so editing one leaves the other unchanged.
        /// </summary>
        public const string ErpMenu = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-dasharray=""12"" stroke-dashoffset=""12"" stroke-linecap=""round"" stroke-linejoin=""round"">
		<path d=""M3.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.2s"" values=""12;0"" />
		</path>
		<path d=""M3.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.3s"" dur=""0.2s"" values=""12;0"" />
		</path>
		<path d=""M3.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.6s"" dur=""0.2s"" values=""12;0"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// Also the same markup as ShopMenu and ErpMenu. Each of the three constants is an
        /// independent literal, so all three must be edited to change the look everywhere.
        /// </summary>
        public const string Erp = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-dasharray=""12"" stroke-dashoffset=""12"" stroke-linecap=""round"" stroke-linejoin=""round"">
		<path d=""M3.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 5c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.2s"" values=""12;0"" />
		</path>
		<path d=""M3.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 12c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.3s"" dur=""0.2s"" values=""12;0"" />
		</path>
		<path d=""M3.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM10.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5ZM17.5 19c0 -0.83 0.67 -1.5 1.5 -1.5c0.83 0 1.5 0.67 1.5 1.5c0 0.83 -0.67 1.5 -1.5 1.5c-0.83 0 -1.5 -0.67 -1.5 -1.5Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.6s"" dur=""0.2s"" values=""12;0"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// Uses a 48-unit viewBox and a fixed hex stroke in place of currentColor, so its colour
        /// does not follow the surrounding text colour or theme. With no size attributes, at 24 px
        /// each unit is 0.5 px and the default stroke width of 1 renders half a pixel wide.
        /// </summary>
        public const string Trendyol = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><path fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M38.5 5.5h-29a4 4 0 0 0-4 4v29a4 4 0 0 0 4 4h29a4 4 0 0 0 4-4v-29a4 4 0 0 0-4-4""/><path fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M32.827 24.526v2.183c0 .893-.724 1.617-1.617 1.617h0c-.447 0-.851-.18-1.144-.474""/><path fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M32.827 21.857v2.669c0 .893-.724 1.617-1.617 1.617h0a1.617 1.617 0 0 1-1.618-1.617v-2.669""/><rect width=""3.235"" height=""4.286"" x=""34.592"" y=""21.857"" fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round"" rx=""1.617"" ry=""1.617""/><path fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M12.063 23.474c0-.893.724-1.617 1.617-1.617h0m-1.617 0v4.286M39.5 19.674v6.469m-30.15-5.62v4.811c0 .447.361.809.808.809h.242m-1.9-4.286h1.698m12.818 4.286v-2.669c0-.893-.724-1.617-1.618-1.617h0c-.893 0-1.617.724-1.617 1.617m0 2.669v-4.286m-1.921 3.47a1.62 1.62 0 0 1-1.404.816h0a1.617 1.617 0 0 1-1.618-1.617v-1.052c0-.893.724-1.617 1.618-1.617h0c.893 0 1.617.724 1.617 1.617V24h-3.235m13.098-.526c0-.893-.724-1.617-1.617-1.617h0c-.894 0-1.618.724-1.618 1.617v1.052c0 .893.724 1.617 1.617 1.617h0c.894 0 1.618-.724 1.618-1.617m0 1.617v-6.469M42.5 34h-37m37-20h-37""/></svg>";

        /// <summary>
        /// Same 48-unit grid and fixed hex stroke as the entry above. The small circle of radius
        /// 0.7 is filled with that colour rather than stroked, so it stays solid at any scale.
        /// </summary>
        public const string Hepsiburada = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><circle cx=""24"" cy=""24"" r=""21.5"" fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round""/><path fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M8.5 14.526v8.1m0-3.4c0-1.1.9-2 2-2s2 .9 2 2v3.3""/><circle cx=""32.5"" cy=""14.826"" r="".7"" fill=""#ff7300""/><path fill=""none"" stroke=""#ff7300"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M32.5 17.226v5.4m-5.6-.4c.4.3.8.4 1.6.4h.4c.7 0 1.3-.6 1.3-1.3h0c0-.7-.6-1.3-1.3-1.3H28c-.7 0-1.3-.6-1.3-1.3h0c0-.7.6-1.3 1.3-1.3h.4c.9 0 1.3.1 1.6.4m-11.8 3.8c-.3.6-1 1-1.7 1h0c-1.1 0-2-.9-2-2v-1.3c0-1.1.9-2 2-2h0c1.1 0 2 .9 2 2v.7h-4m6 .574c0 1.1.9 2 2 2h0c1.1 0 2-.9 2-2v-1.3c0-1.1-.9-2-2-2h0c-1.1 0-2 .9-2 2m0-2.1v8m-5.997 2.9v3.3c0 1.1.9 2 2 2s2-.9 2-2v-3.3m0 3.4v2m2.42-3.4c0-1.1.9-2 2-2m-2 0v5.4m7.867-2c0 1.1-.9 2-2 2h0c-1.1 0-2-.9-2-2v-1.3c0-1.1.9-2 2-2h0c1.1 0 2 .9 2 2m-.001 3.3v-5.4m6.001 2c0-1.1-.9-2-2-2h0c-1.1 0-2 .9-2 2v1.3c0 1.1.9 2 2 2h0c1.1 0 2-.9 2-2m-.001 2.1v-8M8.5 30.1c0-1.1.9-2 2-2h0c1.1 0 2 .9 2 2v1.3c0 1.1-.9 2-2 2h0c-1.1 0-2-.9-2-2m0 2.1v-8m32.29 6c0 1.1-.9 2-2 2h0c-1.1 0-2-.9-2-2v-1.3c0-1.1.9-2 2-2h0c1.1 0 2 .9 2 2m-.001 3.3v-5.4""/><path fill=""none"" stroke=""#ff7300"" d=""M8.4 38.835h31.156m-15.558.084v6.545m-8-6.545v5.059m16-5.059v5.059""/></svg>";

        /// <summary>
        /// A 48-unit viewBox with currentColor, so unlike the two entries above it follows the text
        /// colour. The outer circle of radius 21.5 centred at 24 spans 2.5–45.5 and stays inside
        /// the box.
        /// </summary>
        public const string Pazarama = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><circle cx=""24"" cy=""24"" r=""21.5"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M12.16 20.73V37m19.46-16.27c0 5.374-4.356 9.73-9.73 9.73s-9.73-4.356-9.73-9.73S16.517 11 21.89 11s9.73 4.356 9.73 9.73""/><circle cx=""26.111"" cy=""20.73"" r=""9.73"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/></svg>";

        /// <summary>
        /// Uses currentColor on the 48-unit grid. The outer rounded square "M38.5 5.5h-29a4 4 0 0
        /// 0-4 4…" has a corner radius of 4 and spans 5.5–42.5 on both axes.
        /// </summary>
        public const string Boyner = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M38.5 5.5h-29a4 4 0 0 0-4 4v29a4 4 0 0 0 4 4h29a4 4 0 0 0 4-4v-29a4 4 0 0 0-4-4""/><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M10.819 24c.773 0 1.405.632 1.405 1.405s-.632 1.405-1.405 1.405H8.5v-5.62h2.319c.773 0 1.405.632 1.405 1.405S11.592 24 10.82 24zm-.11 0h-2.17m7.511 2.811a1.814 1.814 0 0 1-1.827-1.827v-1.897c0-1.054.843-1.898 1.827-1.898a1.89 1.89 0 0 1 1.897 1.898v1.827a1.89 1.89 0 0 1-1.897 1.897m6.947-5.622L21.17 24l-1.827-2.811m1.827 5.622V24m3.855 2.811v-5.622l3.725 5.622v-5.622M30.936 24h1.827m.984 2.811h-2.811v-5.622h2.811m2.029 5.621v-5.62h1.827c1.054 0 1.897.843 1.897 1.897s-.843 1.897-1.897 1.897h-1.827m1.953.057l1.724 1.724""/></svg>";

        /// <summary>
        /// Many separate circle elements, each with radius 1.274 or about 2, all stroked in
        /// currentColor. Since no stroke width is set, each uses the default of 1 unit on the
        /// 48-unit grid.
        /// </summary>
        public const string N11 = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M21.508 14.977a12.9 12.9 0 0 0-7.979 2.644c-2.036 1.562-3.564 3.714-4.677 6.027c-1.509 3.137-2.295 6.744-1.495 10.132c.462 1.958 1.44 3.78 2.753 5.305c1.312 1.524 2.952 2.754 4.744 3.667c1.812.923 3.793 1.53 5.819 1.7s4.097-.104 5.982-.866c2.996-1.212 5.411-3.62 7.043-6.41c1.72-2.94 2.637-6.408 2.23-9.79a13.45 13.45 0 0 0-2.41-6.197a7.3 7.3 0 0 0 .736-5.926c-.525-1.669-1.705-3.145-3.273-3.92c-1.423-.702-3.11-.804-4.642-.395a7.58 7.58 0 0 0-4.83 4.03z""/><circle cx=""25.45"" cy=""4.774"" r=""1.274"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M25.589 6.016c.547 1.455.793 2.99.919 4.556m7.826 4.219c1.289-.868 2.725-1.462 4.22-1.945""/><circle cx=""39.687"" cy=""12.346"" r=""1.274"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><circle cx=""20.744"" cy=""42.114"" r=""1.274"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><circle cx=""11.381"" cy=""36.93"" r=""1.274"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><circle cx=""13.574"" cy=""25.044"" r=""2.31"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><circle cx=""20.907"" cy=""21.274"" r=""1.848"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><circle cx=""28.356"" cy=""29.201"" r=""2.371"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><circle cx=""30.819"" cy=""37.602"" r=""1.416"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M21.386 14.87c1.656 1.528 3.786 3.12 5.788 4.153a25.2 25.2 0 0 0 6.392 2.268m-6.463-2.305L14.871 42.691""/></svg>";

        /// <summary>
        /// The outer ring has radius 21.5, like other 48-unit entries. The letter strokes are built
        /// from short absolute and relative line segments within it.
        /// </summary>
        public const string PttAvm = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><circle cx=""24"" cy=""24"" r=""21.5"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M33.606 27.849v-7.796l3.947 7.894l3.947-7.894v7.894m-35 0v-7.894h2.566c1.48 0 2.664 1.184 2.664 2.664s-1.184 2.665-2.664 2.665H6.5m25.173-5.329l-2.566 7.894l-2.566-7.894m-12.487.987v5.92c0 .592.395.987.987.987h.296m-2.368-5.328h2.17m10.514 2.664h-3.552m-.888 2.664l2.664-7.894l2.664 7.894M17.66 21.04v5.92c0 .592.395.987.987.987h.296m-2.368-5.328h2.171""/></svg>";

        /// <summary>
        /// One stroked path of four mirrored lobes using arcs of radius 41.5, shallow because the
        /// radius is large next to the short chord between the end points.
        /// </summary>
        public const string CicekSepeti = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M15.953 21.053c-3.167-.693-6.489-1.627-8.954-3.82c-2.064-1.76-2.036-5.26.33-6.741c6.284-3.455 12.435 6.42 14.43 11.326a41.5 41.5 0 0 1-5.806-.765m13.786 0c3.166-.693 6.488-1.627 8.954-3.82c2.063-1.76 2.035-5.26-.33-6.741c-6.285-3.455-12.436 6.42-14.43 11.326a41.5 41.5 0 0 0 5.806-.765m-13.786 3.298c-3.167.694-6.489 1.627-8.954 3.82c-2.064 1.76-2.036 5.261.33 6.741c6.284 3.456 12.435-6.42 14.43-11.326a41.5 41.5 0 0 0-5.806.765m16.095 2.596c3.166.693 6.488 1.627 8.953 3.82c2.064 1.76 2.036 5.26-.33 6.741c-6.284 3.455-12.435-6.42-14.43-11.326a41.5 41.5 0 0 1 5.807.765""/></svg>";

        /// <summary>
        /// Outer ring of radius 21.5 in currentColor. The inner strokes are joined straight
        /// segments and one rounded shape drawn with c curves and arcs of radius 3.696.
        /// </summary>
        public const string Flo = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><circle cx=""24"" cy=""24"" r=""21.5"" fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""/><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" d=""M20.822 18.502V29.5h5.499m-13.469-5.499h3.575M12.852 29.5V18.502h5.499m13.085 10.996c-2.062 0-3.574-1.65-3.574-3.575v-3.711c0-2.062 1.65-3.712 3.574-3.712h0a3.696 3.696 0 0 1 3.712 3.712v3.574a3.696 3.696 0 0 1-3.712 3.711""/></svg>";

        /// <summary>
        /// Hard-codes fill and stroke colours and a stroke width of 4, so it ignores currentColor
        /// and renders the same on any background. The white mark is drawn after the filled disc so
        /// it sits on top, and its evenodd rule matters only if the shape is used as a clip.
        /// </summary>
        public const string Idefix = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 48 48""><g fill=""none""><path fill=""#2f88ff"" stroke=""#000"" stroke-linejoin=""round"" stroke-width=""4"" d=""M24 44C29.5228 44 34.5228 41.7614 38.1421 38.1421C41.7614 34.5228 44 29.5228 44 24C44 18.4772 41.7614 13.4772 38.1421 9.85786C34.5228 6.23858 29.5228 4 24 4C18.4772 4 13.4772 6.23858 9.85786 9.85786C6.23858 13.4772 4 18.4772 4 24C4 29.5228 6.23858 34.5228 9.85786 38.1421C13.4772 41.7614 18.4772 44 24 44Z""/><path fill=""#fff"" fill-rule=""evenodd"" d=""M24 11C25.3807 11 26.5 12.1193 26.5 13.5C26.5 14.8807 25.3807 16 24 16C22.6193 16 21.5 14.8807 21.5 13.5C21.5 12.1193 22.6193 11 24 11Z"" clip-rule=""evenodd""/><path stroke=""#fff"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""4"" d=""M24.5 34V20H23.5H22.5""/><path stroke=""#fff"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""4"" d=""M21 34H28""/></g></svg>";

        /// <summary>
        /// The circle of radius 3 at (18,6) is a separate filled element on top of the lines. The
        /// first path's short subpaths stop just short of it, leaving a gap around the dot.
        /// </summary>
        public const string Status = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24""><path fill=""currentColor"" fill-rule=""evenodd"" d=""M15.401 7.5H19a.5.5 0 0 0 0-1h-3.959c.06.359.185.696.36 1m-2.172 0q-.152-.481-.204-1H5a.5.5 0 0 0 0 1zM5 11.5a.5.5 0 0 0 0 1h14a.5.5 0 0 0 0-1zm0 5a.5.5 0 0 0 0 1h14a.5.5 0 0 0 0-1z"" clip-rule=""evenodd""/><circle cx=""18"" cy=""6"" r=""3"" fill=""currentColor""/></svg>";

        /// <summary>
        /// "M18 3h1.2a.3.3 0 0 1 .3.3V9" draws a small corner with a 0.3-unit radius, then a
        /// vertical down to y 9. "m0 0H18m1.5 0H21" then adds a 3-unit base from x 18 to x 21.
        /// </summary>
        public const string Number = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M3 6h10M3 12h10M3 18h10m5-3h1.5c.279 0 .418 0 .534.023a1.2 1.2 0 0 1 .943.943c.023.116.023.255.023.534s0 .418-.023.534a1.2 1.2 0 0 1-.943.943C19.918 18 19.78 18 19.5 18s-.418 0-.534.023a1.2 1.2 0 0 0-.943.943C18 19.082 18 19.22 18 19.5v.9c0 .283 0 .424.088.512s.23.088.512.088H21M18 3h1.2a.3.3 0 0 1 .3.3V9m0 0H18m1.5 0H21"" color=""currentColor""/></svg>";

        /// <summary>
        /// Two stroked paths. The first is an open arc around the lower left, and the second is a
        /// closed wedge whose edges run out to y ≈ 12.5 and x ≈ 21.5, so the two shapes are kept
        /// apart by a gap of about a unit.
        /// </summary>
        public const string Chart = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M20.5 15.828c-2.501 5.928-10.636 7.656-15.299 3.036C.63 14.334 2.045 6.13 8.057 3.5""/><path d=""M17.683 12.5c1.888 0 2.832 0 3.441-.845c.023-.032.06-.088.081-.121c.548-.887.266-1.568-.299-2.93a10.18 10.18 0 0 0-5.51-5.51c-1.362-.565-2.043-.847-2.93-.3c-.033.021-.09.06-.121.082c-.845.61-.845 1.553-.845 3.44v2.111c0 1.92 0 2.88.596 3.477c.597.596 1.557.596 3.476.596z""/></g></svg>";

        /// <summary>
        /// Uses a 32-unit viewBox, so at 24 px each unit is 0.75 px. All cells are filled and are
        /// subpaths of one path, joined by zm relative moves from each closed subpath's start
        /// point.
        /// </summary>
        public const string Table = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 32 32"">
	<path fill=""currentColor"" d=""M3 7.5A4.5 4.5 0 0 1 7.5 3h17A4.5 4.5 0 0 1 29 7.5v17a4.5 4.5 0 0 1-4.5 4.5h-17A4.5 4.5 0 0 1 3 24.5zM4 21v3.5A3.5 3.5 0 0 0 7.5 28H11v-7zm7-1v-8H4v8zm1 1v7h8v-7zm8-1v-8h-8v8zm1 1v7h3.5a3.5 3.5 0 0 0 3.5-3.5V21zm7-1v-8h-7v8zM7.5 4A3.5 3.5 0 0 0 4 7.5V11h7V4zM20 4h-8v7h8zm1 0v7h7V7.5A3.5 3.5 0 0 0 24.5 4z"" />
</svg>";

        /// <summary>
        /// Stroke width 1, lighter than most entries. The dots are arcs of radius 2, and each
        /// connecting line runs between their edges. The connecting "m0 0l4.8-3.6" starts at the
        /// exact end of the previous arc.
        /// </summary>
        public const string SalesChart = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1"" d=""M4 15v4m8-10v10m10 3H2m18-9v6M5.6 8.8a2 2 0 1 0-3.2 2.4a2 2 0 0 0 3.2-2.4m0 0l4.8-3.6m0 0a2 2 0 0 0 3.39-.305M10.4 5.2a2 2 0 1 1 3.39-.305m0 0l4.42 2.21m0 0a2 2 0 1 0 3.578 1.79a2 2 0 0 0-3.577-1.79"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Stroke width 1 with round caps but no line join, so corners use the default miter. The
        /// three bars are plain vertical lines "M7 18V9m5 9V6m5 12v-5" of lengths 9, 12 and 5.
        /// </summary>
        public const string ChartAverage = @"<svg xmlns=""http://www.w3.org/2000/svg"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1"" d=""M7 18V9m5 9V6m5 12v-5m5-1c0 4.714 0 7.071-1.465 8.535C19.072 22 16.714 22 12 22s-7.071 0-8.536-1.465C2 19.072 2 16.714 2 12s0-7.071 1.464-8.536C4.93 2 7.286 2 12 2s7.071 0 8.535 1.464c.974.974 1.3 2.343 1.41 4.536"" />
</svg>";

        /// <summary>
        /// Declares width and height of 32 on a 32-unit viewBox, so by default it renders at 32 px,
        /// larger than the 24 px entries. Both paths are filled.
        /// </summary>
        public const string BufferStock = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""32"" height=""32"" viewBox=""0 0 32 32""><path fill=""currentColor"" d=""m26.338 31l-1.736-1l2.288-4H23l3.993-7l1.737 1l-2.284 4h3.89zM8 14h4v2H8zm12 0h4v2h-4zM8 18h4v2H8zm6 0h4v2h-4zm0 4h4v2h-4z""/><path fill=""currentColor"" d=""M5 11h22v5h2V5c0-1.102-.897-2-2-2H5c-1.103 0-2 .898-2 2v22c0 1.103.897 2 2 2h15v-2H5zm22-6v4H5V5z""/></svg>";

        /// <summary>
        /// Declares a 48 px size on a 48-unit viewBox, twice the size of most entries. Its two
        /// paths repeat almost the same outline with slightly different rounding, so the stroke is
        /// drawn twice over itself.
        /// </summary>
        public const string Wizard = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""48"" height=""48"" viewBox=""0 0 48 48""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round""><path d=""M24 2.5C12.126 2.5 2.5 12.126 2.5 24S12.126 45.5 24 45.5a21.5 21.5 0 0 0 13.711-4.974L20.797 23.731a1 1 0 0 1-.009-1.411l.003-.003l1.47-1.479a1 1 0 0 1 1.411-.008l.002.002l16.914 16.795A21.5 21.5 0 0 0 45.5 24c0-11.874-9.625-21.5-21.5-21.5m4.752 23.374l-2.761 3.014M21.77 18.111v-5.32m-.581 14.589v5.045m5.457-11.122h4.505m-19.302.734h4.506m-4.708-9.193l6.532 5.763m6.98-.856l5.877-6.548M18.031 25.502l-5.203 5.814""/><path d=""M24 2.5C12.126 2.5 2.5 12.126 2.5 24S12.126 45.5 24 45.5a21.5 21.5 0 0 0 13.71-4.975L20.798 23.73a1 1 0 0 1-.009-1.411l.003-.003l1.469-1.478a1 1 0 0 1 1.411-.009l.003.003l16.914 16.795A21.5 21.5 0 0 0 45.5 24c0-11.874-9.626-21.5-21.5-21.5m4.751 23.374l-2.76 3.013M21.77 18.11v-5.32m-.582 14.59v5.045m5.457-11.122h4.505m-19.301.733h4.505m-4.707-9.193l6.531 5.763m6.98-.856l5.878-6.548M18.03 25.501l-5.203 5.814""/></g></svg>";

        /// <summary>
        /// "q-.002 1.03-.2 2" is a quadratic curve ending 2 units further on. The first path's "M12
        /// 8v4l1.5 1.5" draws a 4-unit vertical followed by a 45-degree segment.
        /// </summary>
        public const string ScheduledTask = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor""><path d=""M12 8v4l1.5 1.5m6.045 2.953C21.182 17.337 22 17.78 22 18.5s-.818 1.163-2.455 2.047l-1.114.601c-1.257.679-1.885 1.018-2.187.772c-.74-.605.413-2.164.696-2.716c.288-.56.282-.858 0-1.408c-.283-.552-1.436-2.111-.696-2.716c.302-.246.93.093 2.187.772z""/><path d=""M13.026 21.948Q12.52 21.999 12 22C6.477 22 2 17.523 2 12S6.477 2 12 2s10 4.477 10 10q-.002 1.03-.2 2""/></g></svg>";

        /// <summary>
        /// The group sets fill none and evenodd, and the second path overrides fill with
        /// currentColor. Its three rows of bars are built from arcs of radius 1 that round each
        /// end.
        /// </summary>
        public const string Actions = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><g fill=""none"" fill-rule=""evenodd""><path d=""m12.593 23.258l-.011.002l-.071.035l-.02.004l-.014-.004l-.071-.035q-.016-.005-.024.005l-.004.01l-.017.428l.005.02l.01.013l.104.074l.015.004l.012-.004l.104-.074l.012-.016l.004-.017l-.017-.427q-.004-.016-.017-.018m.265-.113l-.013.002l-.185.093l-.01.01l-.003.011l.018.43l.005.012l.008.007l.201.093q.019.005.029-.008l.004-.014l-.034-.614q-.005-.018-.02-.022m-.715.002a.02.02 0 0 0-.027.006l-.006.014l-.034.614q.001.018.017.024l.015-.002l.201-.093l.01-.008l.004-.011l.017-.43l-.003-.012l-.01-.01z""/><path fill=""currentColor"" d=""M18 4a1 1 0 1 0-2 0v1H4a1 1 0 0 0 0 2h12v1a1 1 0 1 0 2 0V7h2a1 1 0 1 0 0-2h-2zM4 11a1 1 0 1 0 0 2h2v1a1 1 0 1 0 2 0v-1h12a1 1 0 1 0 0-2H8v-1a1 1 0 0 0-2 0v1zm-1 7a1 1 0 0 1 1-1h12v-1a1 1 0 1 1 2 0v1h2a1 1 0 1 1 0 2h-2v1a1 1 0 1 1-2 0v-1H4a1 1 0 0 1-1-1""/></g></svg>";

        /// <summary>
        /// Filled only. "m9.108 11.758 …" starts with a relative move, but as the first command of
        /// a path a lowercase m is treated as absolute, so the drawing starts at exactly
        /// (9.108,11.758).
        /// </summary>
        public const string ReportDesign = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><path fill=""currentColor"" d=""m9.108 11.758l2.284-2.29l-2.053-2.06L8.18 8.566l-.708-.708L8.625 6.7L6.673 4.748l-2.29 2.29zm7.834 7.84l2.29-2.29l-1.951-1.952l-1.158 1.152l-.707-.708l1.151-1.158l-2.04-2.034l-2.285 2.284zM17.273 5l1.733 1.733zM7.153 20H4v-3.154l4.394-4.394L3 7.039l3.673-3.673l5.439 5.419l5.205-5.212l3.085 3.173l-5.142 5.168l5.375 5.413L16.96 21l-5.413-5.394zM5 19h1.727l9.82-9.814l-1.734-1.732L5 17.273zM15.692 8.314l-.878-.86l1.732 1.733z""/></svg>";

        /// <summary>
        /// Filled with evenodd, so the inner door and awning outlines become holes in the outer
        /// shape. It declares a 24 px size with a 24-unit viewBox, so one unit equals one pixel.
        /// </summary>
        public const string ReportStores = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" fill-rule=""evenodd"" d=""M7.435 1.25h9.13c.57 0 1.054 0 1.453.041c.426.044.82.14 1.192.37c.371.23.633.539.863.9c.215.34.432.772.687 1.282l.016.033q.015.03.027.06l1.403 3.547c.168.423.353.95.407 1.488c.055.552-.02 1.183-.453 1.73a2.75 2.75 0 0 1-1.41.945v9.604H22a.75.75 0 0 1 0 1.5H2a.75.75 0 0 1 0-1.5h1.25v-9.604a2.75 2.75 0 0 1-1.41-.944c-.432-.548-.508-1.18-.453-1.73c.054-.54.24-1.066.406-1.489l1.404-3.548l.027-.06l.016-.032c.255-.51.471-.943.687-1.282c.23-.361.492-.67.863-.9c.372-.23.766-.326 1.191-.37c.4-.041.884-.041 1.454-.041M18 10.888a2.75 2.75 0 0 0 1.25.758v9.604h-4v-2.782c0-.44 0-.82-.028-1.13c-.03-.33-.096-.656-.273-.963a2.25 2.25 0 0 0-.824-.824c-.307-.177-.633-.243-.962-.273c-.312-.028-.691-.028-1.13-.028h-.065c-.44 0-.82 0-1.13.028c-.33.03-.656.096-.963.273a2.25 2.25 0 0 0-.824.824c-.177.307-.243.633-.273.962c-.028.312-.028.691-.028 1.13v2.783h-4v-9.603a2.75 2.75 0 0 0 1.25-.76a2.74 2.74 0 0 0 2 .863c.788 0 1.499-.331 2-.863a2.74 2.74 0 0 0 2 .863c.788 0 1.499-.331 2-.863a2.74 2.74 0 0 0 2 .863c.788 0 1.499-.331 2-.863M10.25 21.25h3.5V18.5c0-.481 0-.792-.022-1.027c-.02-.225-.055-.307-.079-.348a.75.75 0 0 0-.274-.274c-.04-.024-.123-.058-.348-.079A13 13 0 0 0 12 16.75c-.481 0-.792 0-1.027.022c-.225.02-.307.055-.348.079a.75.75 0 0 0-.274.274c-.024.04-.059.123-.079.348c-.021.235-.022.546-.022 1.027zM6.75 9a1.25 1.25 0 0 0 2.5 0a.75.75 0 0 1 1.5 0a1.25 1.25 0 0 0 2.5 0a.75.75 0 0 1 1.5 0a1.25 1.25 0 0 0 2.5 0a.75.75 0 0 1 1.5 0a1.25 1.25 0 0 0 2.232.773c.114-.144.17-.342.138-.652c-.032-.322-.151-.688-.308-1.086L19.42 4.517c-.268-.535-.447-.89-.613-1.15c-.16-.252-.274-.361-.386-.43c-.111-.07-.26-.123-.557-.154c-.314-.032-.72-.033-1.336-.033H7.472c-.617 0-1.023 0-1.336.033c-.297.031-.446.085-.557.154s-.226.178-.386.43c-.167.26-.345.615-.613 1.15L3.188 8.035c-.157.398-.276.764-.308 1.086c-.031.31.024.508.138.652A1.25 1.25 0 0 0 5.25 9a.75.75 0 0 1 1.5 0"" clip-rule=""evenodd"" />
</svg>";

        /// <summary>
        /// Filled with evenodd. The q segments round a few inner corners, and each nested outline
        /// cancels the fill of the one around it, which leaves the window and wall bands visible.
        /// </summary>
        public const string ReportCity = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" fill-rule=""evenodd"" d=""M7 1.25a.75.75 0 0 1 .75.75v1.75h.295c.433 0 .83 0 1.152.043c.356.048.731.16 1.04.47s.422.684.47 1.04c.043.323.043.72.043 1.152v1.427q.1.079.194.173c.456.456.642 1.023.726 1.65c.058.434.074.95.078 1.545h.502V7.71c0-1.258 0-2.287.116-3.072c.12-.814.387-1.54 1.068-2.012c.68-.472 1.455-.467 2.259-.294c.775.168 1.739.529 2.917.97l.096.037c.595.223 1.1.412 1.495.613c.42.214.785.472 1.06.868c.274.396.388.827.44 1.296c.049.441.049.98.049 1.616V21.25H22a.75.75 0 0 1 0 1.5H2a.75.75 0 0 1 0-1.5h.25v-9.302c0-.899 0-1.648.08-2.242c.084-.628.27-1.195.725-1.65q.095-.095.195-.174V6.455c0-.433 0-.83.043-1.152c.048-.356.16-.731.47-1.04s.684-.422 1.04-.47c.323-.043.72-.043 1.152-.043h.295V2A.75.75 0 0 1 7 1.25M4.75 7.324c.588-.074 1.322-.074 2.198-.074h.104c.876 0 1.61 0 2.198.074V6.5c0-.493-.002-.787-.03-.997a.7.7 0 0 0-.042-.177l-.001-.003l-.003-.001l-.01-.005a.7.7 0 0 0-.167-.037c-.21-.028-.504-.03-.997-.03H6c-.493 0-.787.002-.997.03a.7.7 0 0 0-.177.042l-.003.001l-.001.003l-.005.01a.7.7 0 0 0-.037.167c-.028.21-.03.504-.03.997zm-1 13.926h2.5v-5.302c0-.899 0-1.648.08-2.242c.084-.628.27-1.195.725-1.65c.456-.456 1.023-.642 1.65-.726c.434-.058.948-.074 1.543-.078c-.004-.57-.018-1-.064-1.347c-.063-.461-.17-.659-.3-.789s-.328-.237-.79-.3C8.613 8.753 7.965 8.75 7 8.75s-1.612.002-2.095.067c-.461.062-.659.169-.789.3s-.237.327-.3.788c-.064.483-.066 1.131-.066 2.095zm4 0h8.5V16c0-.964-.002-1.612-.067-2.095c-.062-.461-.169-.659-.3-.789s-.327-.237-.788-.3c-.483-.064-1.131-.066-2.095-.066h-2c-.964 0-1.612.002-2.095.066c-.461.063-.659.17-.789.3s-.237.328-.3.79c-.064.482-.066 1.13-.066 2.094zm10 0h2.5V7.772c0-.687-.001-1.141-.04-1.49c-.037-.33-.1-.49-.183-.608c-.081-.118-.21-.235-.505-.385c-.313-.158-.737-.319-1.38-.56c-1.251-.469-2.11-.79-2.765-.93c-.64-.138-.909-.065-1.089.06c-.18.124-.343.351-.438.998c-.098.662-.1 1.58-.1 2.915v3.48c.595.004 1.111.02 1.544.078c.628.084 1.195.27 1.65.726c.456.455.642 1.022.726 1.65c.08.594.08 1.344.08 2.242zM9.25 15a.75.75 0 0 1 .75-.75h4a.75.75 0 0 1 0 1.5h-4a.75.75 0 0 1-.75-.75m0 3a.75.75 0 0 1 .75-.75h4a.75.75 0 0 1 0 1.5h-4a.75.75 0 0 1-.75-.75"" clip-rule=""evenodd"" />
</svg>";

        /// <summary>
        /// Four stroked paths at opacities 1, 0.5 and 0.7 for the three boxes and full strength for
        /// the connector. Each box is 5 units wide, from x 2, 9.5 and 17, with 2.5-unit gaps.
        /// </summary>
        public const string ReportOrderStatus = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path d=""M2 17.5c0-.935 0-1.402.201-1.75a1.5 1.5 0 0 1 .549-.549C3.098 15 3.565 15 4.5 15s1.402 0 1.75.201a1.5 1.5 0 0 1 .549.549C7 16.098 7 16.565 7 17.5s0 1.402-.201 1.75a1.5 1.5 0 0 1-.549.549C5.902 20 5.435 20 4.5 20s-1.402 0-1.75-.201a1.5 1.5 0 0 1-.549-.549C2 18.902 2 18.435 2 17.5Z"" />
		<path d=""M9.5 17.5c0-.935 0-1.402.201-1.75a1.5 1.5 0 0 1 .549-.549C10.598 15 11.065 15 12 15s1.402 0 1.75.201a1.5 1.5 0 0 1 .549.549c.201.348.201.815.201 1.75s0 1.402-.201 1.75a1.5 1.5 0 0 1-.549.549C13.402 20 12.935 20 12 20s-1.402 0-1.75-.201a1.5 1.5 0 0 1-.549-.549c-.201-.348-.201-.815-.201-1.75Z"" opacity=""0.5"" />
		<path d=""M17 17.5c0-.935 0-1.402.201-1.75a1.5 1.5 0 0 1 .549-.549C18.098 15 18.565 15 19.5 15s1.402 0 1.75.201a1.5 1.5 0 0 1 .549.549c.201.348.201.815.201 1.75s0 1.402-.201 1.75a1.5 1.5 0 0 1-.549.549c-.348.201-.815.201-1.75.201s-1.402 0-1.75-.201a1.5 1.5 0 0 1-.549-.549C17 18.902 17 18.435 17 17.5Z"" opacity=""0.7"" />
		<path stroke-linecap=""round"" stroke-linejoin=""round"" d=""M4.5 15V9c0-2.357 0-3.536.732-4.268S7.143 4 9.5 4h5c2.357 0 3.535 0 4.268.732S19.5 6.643 19.5 9v3m0 0l2-2m-2 2l-2-2"" />
	</g>
</svg>";

        /// <summary>
        /// fill-opacity 0.5 halves only the fill, whereas opacity would also affect any stroke.
        /// Since these shapes have no stroke, the result looks the same here. The evenodd rule on
        /// the second path turns its inner ring into a hole.
        /// </summary>
        public const string ReportOrderType = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""currentColor"">
		<path fill-opacity=""0.5"" d=""M3 4a1 1 0 0 1 1-1h8a1 1 0 1 1 0 2H4a1 1 0 0 1-1-1m0 8a1 1 0 0 1 1-1h8a1 1 0 1 1 0 2H4a1 1 0 0 1-1-1m0 4a1 1 0 0 1 1-1h8a1 1 0 1 1 0 2H4a1 1 0 0 1-1-1m0 4a1 1 0 0 1 1-1h8a1 1 0 1 1 0 2H4a1 1 0 0 1-1-1"" />
		<path fill-rule=""evenodd"" d=""M15.17 9a3.001 3.001 0 1 0 0-2H4a1 1 0 0 0 0 2zM19 8a1 1 0 1 1-2 0a1 1 0 0 1 2 0"" clip-rule=""evenodd"" />
	</g>
</svg>";

        /// <summary>
        /// Same path as ShippedProducts with the same stroke width of 1.5 and the same 24 px size.
        /// A separate literal, so it does not change if that constant is edited.
        /// </summary>
        public const string ReportShippingCompanies = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M8 22H6c-1.886 0-2.828 0-3.414-.586S2 19.886 2 18v-2c0-1.886 0-2.828.586-3.414S4.114 12 6 12h2c1.886 0 2.828 0 3.414.586S12 14.114 12 16v2c0 1.886 0 2.828-.586 3.414S9.886 22 8 22m-2-7h2M18 2c-2.21 0-4 1.809-4 4.04c0 1.276.5 2.268 1.5 3.154c.705.625 1.559 1.663 2.071 2.503c.246.404.594.404.858 0c.538-.824 1.366-1.878 2.071-2.502c1-.887 1.5-1.879 1.5-3.155C22 3.81 20.21 2 18 2m0 13v3c0 1.886 0 2.828-.469 3.414c-.447.56-1.155.585-2.531.586m3.008-16h-.01"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Also returned by the Week property, so any edit here changes both. The six dots are arcs
        /// of radius 1 in a 3×2 grid, 5 units apart horizontally and 4 vertically.
        /// </summary>
        public const string ReportMonth = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"">
		<path stroke=""currentColor"" stroke-width=""1.5"" d=""M2 12c0-3.771 0-5.657 1.172-6.828S6.229 4 10 4h4c3.771 0 5.657 0 6.828 1.172S22 8.229 22 12v2c0 3.771 0 5.657-1.172 6.828S17.771 22 14 22h-4c-3.771 0-5.657 0-6.828-1.172S2 17.771 2 14z"" />
		<path stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1.5"" d=""M7 4V2.5M17 4V2.5M2.5 9h19"" opacity=""0.5"" />
		<path fill=""currentColor"" d=""M18 17a1 1 0 1 1-2 0a1 1 0 0 1 2 0m0-4a1 1 0 1 1-2 0a1 1 0 0 1 2 0m-5 4a1 1 0 1 1-2 0a1 1 0 0 1 2 0m0-4a1 1 0 1 1-2 0a1 1 0 0 1 2 0m-5 4a1 1 0 1 1-2 0a1 1 0 0 1 2 0m0-4a1 1 0 1 1-2 0a1 1 0 0 1 2 0"" />
	</g>
</svg>";

        /// <summary>
        /// Filled only. The q commands round the small corners, and "h8z" closes a zero-height
        /// strip at the end, which adds no visible area.
        /// </summary>
        public const string ReportWarehouse = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""m12 5.15l-8 3.2V19h2v-6q0-.825.588-1.412T8 11h8q.825 0 1.413.588T18 13v6h2V8.35zM2 19V8.35q0-.625.338-1.125T3.25 6.5l8-3.2q.35-.15.75-.15t.75.15l8 3.2q.575.225.913.725T22 8.35V19q0 .825-.587 1.413T20 21h-4v-8H8v8H4q-.825 0-1.412-.587T2 19m7 2v-2h2v2zm2-3v-2h2v2zm2 3v-2h2v2zM8 11h8z"" />
</svg>";

        /// <summary>
        /// Two stroked paths. The first hangs from y 2 and curves back up. The second includes "M17
        /// 18H7", a straight 10-unit line between x 7 and 17.
        /// </summary>
        public const string ReportBrands = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path d=""M17 2v9.808c0 .975 0 1.462-.13 1.753a1.5 1.5 0 0 1-1.724.848c-.31-.075-.695-.372-1.468-.967c-.436-.336-.654-.504-.881-.602a2 2 0 0 0-1.594 0c-.227.098-.445.266-.881.602c-.773.595-1.159.892-1.468.967a1.5 1.5 0 0 1-1.725-.848C7 13.27 7 12.783 7 11.808V2"" />
		<path stroke-linecap=""round"" d=""M17 18H7m15-6c0 4.714 0 7.071-1.465 8.535C19.072 22 16.714 22 12 22s-7.071 0-8.536-1.465C2 19.072 2 16.714 2 12s0-7.071 1.464-8.536C4.93 2 7.286 2 12 2s7.071 0 8.535 1.464c.974.974 1.3 2.343 1.41 4.536"" />
	</g>
</svg>";

        /// <summary>
        /// The rectangle uses arcs of radius 0.6 at each corner, so it has rounded corners without
        /// a rect element's rx. The path closes with Z back to (3,20.4).
        /// </summary>
        public const string ReportBrandSize = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path stroke-linecap=""round"" stroke-linejoin=""round"" d=""M10 9H6m9.5 2a2.5 2.5 0 1 1 0-5a2.5 2.5 0 0 1 0 5M6 6h3m9 12l-4.5-3l-2.5 2l-5-4"" />
		<path d=""M3 20.4V3.6a.6.6 0 0 1 .6-.6h16.8a.6.6 0 0 1 .6.6v16.8a.6.6 0 0 1-.6.6H3.6a.6.6 0 0 1-.6-.6Z"" />
	</g>
</svg>";

        /// <summary>
        /// The circle of radius 2 at (12,20) sits between "M22 20h-8" and "M2 20h8". Those lines
        /// end at x 14 and x 10, exactly where the circle's edge lies.
        /// </summary>
        public const string ReportCategories = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path stroke-linecap=""round"" d=""M16.5 7.5h-3M22 20h-8M2 20h8m2-2v-3"" />
		<circle cx=""12"" cy=""20"" r=""2"" />
		<path stroke-linecap=""round"" d=""M5 5.217c0-.573 0-.86.049-1.099c.213-1.052 1.1-1.874 2.232-2.073C7.538 2 7.847 2 8.465 2c.27 0 .406 0 .536.011c.56.049 1.093.254 1.526.587c.1.078.196.167.388.344l.385.358c.571.53.857.795 1.198.972q.284.146.594.228c.377.1.78.1 1.588.1h.261c1.843 0 2.765 0 3.363.5q.083.07.157.146c.439.453.52 1.104.536 2.254m-.003 3.6c-.025 1.612-.154 2.526-.814 3.139c-.82.761-2.14.761-4.78.761h-2.8c-2.64 0-3.96 0-4.78-.761C5 13.477 5 12.25 5 9.8V8.5"" />
	</g>
</svg>";

        /// <summary>
        /// The transform matrix(0 -1 -1 0 16 10) maps (x,y) to (16 − y, 10 − x). The circle centre
        /// (2,2) therefore lands on (14,8) with radius 2, mirroring the path circle centred on
        /// (10,16).
        /// </summary>
        public const string ReportCategorySize = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path d=""M10 14a2 2 0 1 1 0 4a2 2 0 0 1 0-4Z"" />
		<circle cx=""2"" cy=""2"" r=""2"" transform=""matrix(0 -1 -1 0 16 10)"" />
		<path stroke-linecap=""round"" d=""M14 16h5m-9-8H5m0 8h1m13-8h-1m4 4c0 4.714 0 7.071-1.465 8.535C19.072 22 16.714 22 12 22s-7.071 0-8.536-1.465C2 19.072 2 16.714 2 12s0-7.071 1.464-8.536C4.93 2 7.286 2 12 2s7.071 0 8.535 1.464c.974.974 1.3 2.343 1.41 4.536"" />
	</g>
</svg>";

        /// <summary>
        /// Three filled paths. The third uses evenodd so the inner circle of radius 2.25 becomes a
        /// hole in the outer circle of radius 3.75 around (19,5), leaving a 1.5-unit ring.
        /// </summary>
        public const string ReportCategoryBrand = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M11.943 1.25H13.5a.75.75 0 0 1 0 1.5H12c-2.378 0-4.086.002-5.386.176c-1.279.172-2.05.5-2.62 1.069c-.569.57-.896 1.34-1.068 2.619c-.174 1.3-.176 3.008-.176 5.386s.002 4.086.176 5.386c.172 1.279.5 2.05 1.069 2.62c.57.569 1.34.896 2.619 1.068c1.3.174 3.008.176 5.386.176s4.086-.002 5.386-.176c1.279-.172 2.05-.5 2.62-1.069c.569-.57.896-1.34 1.068-2.619c.174-1.3.176-3.008.176-5.386v-1.5a.75.75 0 0 1 1.5 0v1.557c0 2.309 0 4.118-.19 5.53c-.194 1.444-.6 2.584-1.494 3.479c-.895.895-2.035 1.3-3.48 1.494c-1.411.19-3.22.19-5.529.19h-.114c-2.309 0-4.118 0-5.53-.19c-1.444-.194-2.584-.6-3.479-1.494c-.895-.895-1.3-2.035-1.494-3.48c-.19-1.411-.19-3.22-.19-5.529v-.114c0-2.309 0-4.118.19-5.53c.194-1.444.6-2.584 1.494-3.479c.895-.895 2.035-1.3 3.48-1.494c1.411-.19 3.22-.19 5.529-.19"" />
	<path fill=""currentColor"" d=""M17.48 9.424a.75.75 0 0 1 .096 1.056l-1.829 2.195c-.328.394-.624.75-.9 1c-.302.27-.68.513-1.18.513s-.879-.242-1.18-.514c-.276-.25-.572-.605-.901-1l-.292-.35c-.371-.445-.599-.716-.787-.885a.8.8 0 0 0-.163-.122l-.007-.003l-.004-.002l-.01.005a.8.8 0 0 0-.164.122c-.187.17-.415.44-.786.885L7.576 14.48a.75.75 0 0 1-1.152-.96l1.829-2.195c.328-.394.624-.75.9-1c.302-.27.68-.513 1.18-.513s.879.242 1.18.514c.276.25.572.605.901 1l.292.35c.371.445.599.716.787.885c.086.078.138.11.163.122l.01.005l.005-.002l.007-.003a.8.8 0 0 0 .163-.122c.187-.17.415-.44.786-.885l1.797-2.156a.75.75 0 0 1 1.056-.096"" />
	<path fill=""currentColor"" fill-rule=""evenodd"" d=""M19 1.25a3.75 3.75 0 1 0 0 7.5a3.75 3.75 0 0 0 0-7.5M16.75 5a2.25 2.25 0 1 1 4.5 0a2.25 2.25 0 0 1-4.5 0"" clip-rule=""evenodd"" />
</svg>";

        /// <summary>
        /// "m9.5 13.4l1.429 1.6l3.571-4" draws a two-segment tick from (9.5,13.4) to (10.929,15),
        /// then to (14.5,11). The second path's outlines are open strokes that leave a gap near the
        /// lower edge.
        /// </summary>
        public const string ReportProducts = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1.5"">
		<path stroke-linejoin=""round"" d=""m9.5 13.4l1.429 1.6l3.571-4"" />
		<path d=""M20.5 7v6c0 3.771 0 5.657-1.172 6.828S16.271 21 12.5 21h-1m-8-14v6c0 3.771 0 5.657 1.172 6.828c.704.705 1.668.986 3.144 1.098M12 3H4c-.943 0-1.414 0-1.707.293S2 4.057 2 5s0 1.414.293 1.707S3.057 7 4 7h16c.943 0 1.414 0 1.707-.293S22 5.943 22 5s0-1.414-.293-1.707S20.943 3 20 3h-4"" />
	</g>
</svg>";

        /// <summary>
        /// The group sets fill none, and the second path overrides it with currentColor. That path
        /// also uses q commands to round small joins in the question mark.
        /// </summary>
        public const string CustomerQuestions = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><g fill=""none""><path d=""m12.594 23.258l-.012.002l-.071.035l-.02.004l-.014-.004l-.071-.036q-.016-.004-.024.006l-.004.01l-.017.428l.005.02l.01.013l.104.074l.015.004l.012-.004l.104-.074l.012-.016l.004-.017l-.017-.427q-.004-.016-.016-.018m.264-.113l-.014.002l-.184.093l-.01.01l-.003.011l.018.43l.005.012l.008.008l.201.092q.019.005.029-.008l.004-.014l-.034-.614q-.005-.019-.02-.022m-.715.002a.02.02 0 0 0-.027.006l-.006.014l-.034.614q.001.018.017.024l.015-.002l.201-.093l.01-.008l.003-.011l.018-.43l-.003-.012l-.01-.01z""/><path fill=""currentColor"" d=""M6 7a5 5 0 1 1 10 0A5 5 0 0 1 6 7m-1.178 7.672C6.425 13.694 8.605 13 11 13q.671 0 1.316.07a1 1 0 0 1 .72 1.557A5.97 5.97 0 0 0 12 18c0 .92.207 1.79.575 2.567a1 1 0 0 1-.89 1.428L11 22c-2.229 0-4.335-.14-5.913-.558c-.785-.208-1.524-.506-2.084-.956C2.41 20.01 2 19.345 2 18.5c0-.787.358-1.523.844-2.139c.494-.625 1.177-1.2 1.978-1.69ZM17 21a1 1 0 0 1 .883-.993l.119-.007a1 1 0 0 1 .117 1.993L18 22a1 1 0 0 1-1-1m.567-4.75a.5.5 0 0 1 .933.25c0 .135-.048.255-.321.48l-.145.114l-.11.082c-.074.055-.162.12-.243.186l-.139.116a1.7 1.7 0 0 0-.488.697a1 1 0 0 0 1.835.782l.097-.077l.357-.27l.107-.086l.181-.158c.406-.374.869-.968.869-1.866a2.5 2.5 0 0 0-4.662-1.257a1 1 0 0 0 1.729 1.007""/></g></svg>";

        /// <summary>
        /// Filled only. Each small block is its own subpath built from arcs of radius 0.75 and
        /// straight runs, and the "M11.5 2a.75.75 0 0 0 0 1.5h1" pieces are filled pills 1 unit
        /// long.
        /// </summary>
        public const string PickAndPack = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""M8.964 3.5H8.5v2h.464a.75.75 0 0 1 0 1.5H8.25C7.56 7 7 6.44 7 5.75v-2.5C7 2.56 7.56 2 8.25 2h.714a.75.75 0 0 1 0 1.5M11.5 2a.75.75 0 0 0 0 1.5h1a.75.75 0 0 0 0-1.5zm3.536 0a.75.75 0 0 0 0 1.5h.464v2h-.464a.75.75 0 0 0 0 1.5h.714C16.44 7 17 6.44 17 5.75v-2.5C17 2.56 16.44 2 15.75 2zM11.5 5.5a.75.75 0 0 0 0 1.5h1a.75.75 0 0 0 0-1.5zM4.75 8a.75.75 0 0 1 .75.75v10c0 .966.784 1.75 1.75 1.75h9.5a1.75 1.75 0 0 0 1.75-1.75v-10a.75.75 0 0 1 1.5 0v10A3.25 3.25 0 0 1 16.75 22h-9.5A3.25 3.25 0 0 1 4 18.75v-10A.75.75 0 0 1 4.75 8m3.5 6C7.56 14 7 14.56 7 15.25v2.5c0 .69.56 1.25 1.25 1.25h7.5c.69 0 1.25-.56 1.25-1.25v-2.5c0-.69-.56-1.25-1.25-1.25zm.25-4.5h.464a.75.75 0 0 0 0-1.5H8.25C7.56 8 7 8.56 7 9.25v2.5c0 .69.56 1.25 1.25 1.25h.714a.75.75 0 0 0 0-1.5H8.5zm2.25-.75A.75.75 0 0 1 11.5 8h1a.75.75 0 0 1 0 1.5h-1a.75.75 0 0 1-.75-.75m3.536 0a.75.75 0 0 1 .75-.75h.714c.69 0 1.25.56 1.25 1.25v2.5c0 .69-.56 1.25-1.25 1.25h-.714a.75.75 0 0 1 0-1.5h.464v-2h-.464a.75.75 0 0 1-.75-.75m-3.536 3.5a.75.75 0 0 1 .75-.75h1a.75.75 0 0 1 0 1.5h-1a.75.75 0 0 1-.75-.75"" />
</svg>";

        /// <summary>
        /// Filled with the default nonzero rule. The inner "M21 16H3V5h18z" runs in the opposite
        /// direction to the outer outline, which is what makes it a hole without evenodd.
        /// </summary>
        public const string Label = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24""><path fill=""currentColor"" d=""M21 3H3c-1.1 0-2 .9-2 2v14c0 1.1.9 2 2 2h18c1.1 0 2-.9 2-2V5c0-1.1-.9-2-2-2m0 13H3V5h18z""/></svg>";

        /// <summary>
        /// width and height 24 on a 32-unit viewBox, so each unit renders at 0.75 px. Three filled
        /// paths, the first including a gear built from repeated 1.49-unit straight segments.
        /// </summary>
        public const string ShopBatches = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 32 32""><path fill=""currentColor"" d=""M32 26v-2h-2.101a5 5 0 0 0-.732-1.753l1.49-1.49l-1.414-1.414l-1.49 1.49A5 5 0 0 0 26 20.101V18h-2v2.101a5 5 0 0 0-1.753.732l-1.49-1.49l-1.414 1.414l1.49 1.49A5 5 0 0 0 20.101 24H18v2h2.101c.13.637.384 1.229.732 1.753l-1.49 1.49l1.414 1.414l1.49-1.49a5 5 0 0 0 1.753.732V32h2v-2.101a5 5 0 0 0 1.753-.732l1.49 1.49l1.414-1.414l-1.49-1.49A5 5 0 0 0 29.899 26zm-7 2c-1.654 0-3-1.346-3-3s1.346-3 3-3s3 1.346 3 3s-1.346 3-3 3m-5-11h-8a2 2 0 0 1-2-2V4a2 2 0 0 1 2-2h8a2 2 0 0 1 2 2v11a2 2 0 0 1-2 2m-8-2h8V4h-8z""/><path fill=""currentColor"" d=""M17 21H8a2 2 0 0 1-2-2V7h2v12h9z""/><path fill=""currentColor"" d=""M13 25H4c-1.103 0-2-.897-2-2V11h2v12h9z""/></svg>";

        /// <summary>
        /// Static auto-property, so one value is shared by every caller in the process. It starts
        /// as false until something sets it.
        /// </summary>
        public static bool DarkMode { get; set; }

        /// <summary>
        /// A property instead of a constant: its getter returns the same interned literal on every
        /// call without allocating. Changes reach callers without recompiling them, but it cannot
        /// be used where C# needs a constant expression. Colours are fixed by the inline style
        /// classes, not currentColor. Comma-separated selectors combine, so an element with class
        /// st1 gets evenodd fill, the orange fill, a white 1.9px stroke and miter limit 10. The
        /// backdrop rect from -6.3 to 465.5 and -7.8 to 464.9 covers the whole 456-unit box.
        /// </summary>
        public static string EpIcon
            => @"<svg id=""katman_1"" xmlns=""http://www.w3.org/2000/svg"" version=""1.1"" viewBox=""0 0 456 456"">
  <!-- Generator: Adobe Illustrator 29.5.0, SVG Export Plug-In . SVG Version: 2.1.0 Build 137)  -->
  <defs>
    <style>
      .st0, .st1, .st2, .st3 {
        fill-rule: evenodd;
      }

      .st0, .st4, .st5 {
        fill: #404041;
      }

      .st6, .st1, .st2 {
        fill: #dc6822;
      }

      .st1, .st4 {
        stroke: #fff;
        stroke-width: 1.9px;
      }

      .st1, .st4, .st3 {
        stroke-miterlimit: 10;
      }

      .st7, .st3 {
        fill: #fff;
      }

      .st3 {
        stroke: #404041;
        stroke-width: .6px;
      }
    </style>
  </defs>
  <rect class=""st5"" x=""-6.3"" y=""-7.8"" width=""471.8"" height=""472.7""/>
  <path class=""st5"" d=""M-281.8,355.9l54.1-245.4H-47.8l-11.8,53.3h-116.6l-8.8,40.8h113.7l-11.8,53.7h-113.7l-9.9,44.2h116.6l-11.8,53.3h-179.9Z""/>
  <path class=""st2"" d=""M-248.4,347.6c3.6.6,7-1.8,7.6-5.4s-1.8-7-5.4-7.6c-3.6-.6-7,1.8-7.6,5.3-.6,3.6,1.8,7,5.3,7.6h0Z""/>
  <path class=""st2"" d=""M-228.1,295.6c3.6.6,7-1.8,7.6-5.3.6-3.6-1.8-7-5.4-7.6-3.6-.6-7,1.8-7.6,5.4s1.8,7,5.3,7.6h0Z""/>
  <path class=""st2"" d=""M-214.1,242.5c3.6.6,7-1.8,7.6-5.4s-1.8-7-5.3-7.6c-3.6-.6-7,1.8-7.6,5.3-.6,3.6,1.8,7,5.3,7.6h0Z""/>
  <path class=""st2"" d=""M-211.3,132c3.6.6,7-1.8,7.6-5.3.6-3.6-1.8-7-5.4-7.6-3.6-.6-7,1.8-7.6,5.4-.6,3.6,1.8,7,5.3,7.6h0Z""/>
  <path class=""st2"" d=""M-209.6,187.8c3.6.6,7-1.8,7.6-5.4.6-3.6-1.8-7-5.4-7.6-3.6-.6-7,1.8-7.6,5.3-.6,3.6,1.8,7,5.3,7.6h0Z""/>
  <path class=""st0"" d=""M-374.1,255.2c-4.9-6.9-8.3-14.6-10.3-22.8-2-8.5-2.2-17.2-.7-25.9s4.6-16.8,9.4-24.2c4.6-7.1,10.4-13.2,17.3-18.1,6.9-4.9,14.6-8.3,22.8-10.3,7.7-1.8,15.5-2.2,23.4-1.1l8.6-50-14.6-2.5-3.4,19.8c-.2,1.2-1.2,2.1-2.4,2.1-12,.4-23.7,3-34.7,7.9-1.1.5-2.4.1-3.1-.9l-11.6-16.4-28.4,20,11.6,16.4c.7,1,.6,2.3-.2,3.2-8.2,8.8-14.6,18.9-19,30.1-.4,1.1-1.6,1.8-2.8,1.6l-19.8-3.4-5.9,34.2,19.8,3.4c1.2.2,2.1,1.2,2.1,2.4.4,12,3,23.7,7.9,34.7.5,1.1.1,2.4-.9,3.1l-16.4,11.6,20,28.4,16.4-11.6c1-.7,2.3-.6,3.2.2,8.8,8.2,18.9,14.6,30.1,19,1.1.4,1.8,1.6,1.6,2.8l-3.4,19.8,14.6,2.5,8.6-50c-7.7-1.6-15-4.6-21.7-8.9-7.1-4.6-13.2-10.4-18.1-17.3v.2Z""/>
  <path class=""st0"" d=""M-289.6,225.4l64.9,11.2c0-.8,0-1.7.2-2.6.1-.9.4-1.7.7-2.5l-64.9-11.2c0,.8-.2,1.7-.3,2.5s-.3,1.7-.5,2.5h-.1Z""/>
  <path class=""st0"" d=""M-293.1,201l36.1-25.5,37,6.4c0-.8,0-1.7.2-2.6.1-.9.4-1.7.7-2.5l-38-6.5c-.7-.1-1.4,0-1.9.4l-36.9,26.1c.5.6,1.1,1.3,1.6,2s1,1.4,1.4,2.1h-.2Z""/>
  <path class=""st0"" d=""M-304.4,245.2l26.1,36.9c.4.6,1,.9,1.6,1l38,6.5c0-.8,0-1.7.2-2.6.1-.9.4-1.7.7-2.5l-37-6.4-25.5-36.1c-.7.5-1.3,1.1-2,1.6s-1.4,1-2.1,1.4v.2Z""/>
  <path class=""st0"" d=""M-310.9,186.8l63.4-65.1,25.7,4.4c0-.8,0-1.7.2-2.6s.4-1.7.7-2.5l-27-4.6c-.8,0-1.7,0-2.3.7l-66.5,68.4c.5,0,.9.1,1.4.2,1.5.3,3,.6,4.5,1.1h0Z""/>
  <path class=""st0"" d=""M-316.2,190.7h0Z""/>
  <path class=""st0"" d=""M-327.6,249l39.9,86.6c.4.8,1.1,1.3,1.9,1.4l27,4.6c0-.8,0-1.7.2-2.6.1-.9.4-1.7.7-2.5l-25.7-4.4-38-82.6c-1.5,0-3.1-.2-4.6-.5-.4,0-.9-.2-1.3-.3v.3Z""/>
  <path class=""st6"" d=""M-298.7,201.8c.5.7,1,1.5,1.4,2.2.4.8.8,1.6,1.2,2.4.4.8.7,1.6,1,2.5.3.8.5,1.7.7,2.6.2.9.4,1.7.5,2.6.1.9.2,1.8.2,2.7v2.7c0,.9-.2,1.8-.3,2.6s-.3,1.7-.6,2.6c-.2.9-.5,1.7-.8,2.5s-.7,1.6-1.1,2.4c-.4.8-.8,1.6-1.3,2.3-.5.8-1,1.5-1.5,2.2s-1.1,1.4-1.7,2-1.3,1.3-1.9,1.8c-.7.6-1.4,1.1-2.1,1.6s-1.5,1-2.2,1.4l-2.4,1.2c-.8.4-1.6.7-2.5,1-.8.3-1.7.5-2.6.7s-1.7.4-2.6.5-1.8.2-2.7.2h-2.7c-.9,0-1.8-.2-2.6-.3-.9-.2-1.7-.3-2.6-.6s-1.7-.5-2.5-.8-1.6-.7-2.4-1.1c-.8-.4-1.6-.8-2.3-1.3s-1.5-1-2.2-1.5-1.4-1.1-2-1.7c-.6-.6-1.3-1.3-1.8-1.9-.6-.7-1.1-1.4-1.6-2.1s-1-1.5-1.4-2.2c-.4-.8-.8-1.6-1.2-2.4-.4-.8-.7-1.6-1-2.5-.3-.8-.5-1.7-.7-2.6s-.4-1.7-.5-2.6c-.1-.9-.2-1.8-.2-2.7v-2.7c0-.9.2-1.8.3-2.6.2-.9.3-1.7.6-2.6.2-.9.5-1.7.8-2.5s.7-1.6,1.1-2.4c.4-.8.8-1.6,1.3-2.3s1-1.5,1.5-2.2,1.1-1.4,1.7-2,1.3-1.3,1.9-1.8c.7-.6,1.4-1.1,2.1-1.6s1.5-1,2.2-1.4l2.4-1.2c.8-.4,1.6-.7,2.5-1,.8-.3,1.7-.5,2.6-.7s1.7-.4,2.6-.5,1.8-.2,2.7-.2h2.7c.9,0,1.8.2,2.6.3s1.7.3,2.6.6c.9.2,1.7.5,2.5.8s1.6.7,2.4,1.1c.8.4,1.6.8,2.3,1.3.8.5,1.5,1,2.2,1.5s1.4,1.1,2,1.7c.6.6,1.3,1.3,1.8,1.9.6.7,1.1,1.4,1.6,2.1Z""/>
  <g>
    <path class=""st7"" d=""M189.9,353.3l53-240.7h176.5l-11.5,52.3h-114.4l-8.7,40.1h111.5l-11.5,52.7h-111.5l-9.7,43.3h114.4l-11.5,52.3h-176.6Z""/>
    <path class=""st2"" d=""M222.7,345.3c3.5.6,6.8-1.8,7.4-5.2.6-3.5-1.8-6.8-5.2-7.4-3.5-.6-6.8,1.8-7.4,5.2-.6,3.5,1.7,6.8,5.2,7.4Z""/>
    <path class=""st2"" d=""M242.5,294.2c3.5.6,6.8-1.8,7.4-5.2.6-3.5-1.8-6.8-5.2-7.4-3.5-.6-6.8,1.8-7.4,5.2-.6,3.5,1.8,6.8,5.2,7.4Z""/>
    <path class=""st2"" d=""M256.2,242.1c3.5.6,6.8-1.8,7.4-5.2.6-3.5-1.8-6.8-5.2-7.4-3.5-.6-6.8,1.8-7.4,5.2-.6,3.5,1.8,6.8,5.2,7.4Z""/>
    <path class=""st2"" d=""M259,133.7c3.5.6,6.8-1.8,7.4-5.2.6-3.5-1.8-6.8-5.2-7.4-3.5-.6-6.8,1.8-7.4,5.2-.6,3.5,1.7,6.8,5.2,7.4Z""/>
    <path class=""st2"" d=""M260.7,188.5c3.5.6,6.8-1.8,7.4-5.2.6-3.5-1.8-6.8-5.2-7.4-3.5-.6-6.8,1.8-7.4,5.2s1.8,6.8,5.2,7.4Z""/>
    <path class=""st1"" d=""M99.3,254.6c-4.8-6.8-8.2-14.3-10.1-22.4-2-8.3-2.2-16.9-.7-25.4s4.6-16.5,9.2-23.7c4.5-7,10.2-12.9,17-17.7s14.3-8.2,22.4-10.1c7.5-1.8,15.2-2.1,22.9-1.1l8.4-49-14.3-2.5-3.3,19.4c-.2,1.2-1.2,2-2.4,2.1-11.8.4-23.2,3-34.1,7.7-1.1.5-2.4.1-3-.8l-11.4-16.1-27.8,19.7,11.4,16.1c.7,1,.6,2.3-.2,3.2-8.1,8.6-14.3,18.6-18.7,29.5-.4,1.1-1.6,1.8-2.7,1.5l-19.4-3.3-5.8,33.6,19.4,3.3c1.2.2,2,1.2,2.1,2.4.4,11.8,3,23.2,7.7,34.1.5,1.1,0,2.4-.8,3l-16.1,11.4,19.7,27.8,16.1-11.4c1-.7,2.3-.6,3.1.2,8.6,8.1,18.6,14.3,29.5,18.6,1.1.4,1.7,1.6,1.5,2.7l-3.3,19.4,14.3,2.5,8.4-49c-7.6-1.6-14.7-4.5-21.3-8.7-7-4.5-12.9-10.2-17.7-17h0Z""/>
    <path class=""st3"" d=""M182.2,225.4l63.7,11c0-.8,0-1.7.1-2.5s.4-1.7.7-2.4l-63.7-11c0,.8-.2,1.7-.3,2.5s-.3,1.6-.5,2.4Z""/>
    <path class=""st3"" d=""M178.8,201.5l35.4-25,36.2,6.2c0-.8,0-1.7.1-2.5s.4-1.7.7-2.4l-37.3-6.4c-.7-.1-1.3,0-1.9.4l-36.2,25.6c.5.6,1,1.3,1.5,2s.9,1.4,1.4,2.1h0Z""/>
    <path class=""st3"" d=""M167.7,244.8l25.6,36.2c.4.5,1,.9,1.6,1l37.3,6.4c0-.8,0-1.7.1-2.5s.4-1.7.7-2.4l-36.2-6.2-25-35.4c-.6.5-1.3,1-2,1.5s-1.4.9-2.1,1.4h0Z""/>
    <path class=""st3"" d=""M161.3,187.5l62.2-63.9,25.2,4.3c0-.8,0-1.7.1-2.5s.4-1.7.7-2.4l-26.5-4.6c-.8,0-1.6,0-2.2.7l-65.2,67c.4,0,.9.1,1.3.2,1.5.3,3,.6,4.4,1.1h0Z""/>
    <path class=""st0"" d=""M156.1,191.4h0Z""/>
    <path class=""st3"" d=""M144.9,248.5l39.1,85c.3.7,1,1.3,1.8,1.4l26.5,4.6c0-.8,0-1.7.1-2.5s.4-1.7.7-2.4l-25.2-4.3-37.3-81c-1.5,0-3-.2-4.5-.4-.4,0-.9-.2-1.3-.3h0Z""/>
    <path class=""st4"" d=""M173.3,202.3c.5.7,1,1.4,1.4,2.2s.8,1.5,1.2,2.3.7,1.6.9,2.4c.3.8.5,1.7.7,2.5.2.9.3,1.7.4,2.6.1.9.2,1.7.2,2.6v2.6c0,.9-.2,1.7-.3,2.6-.1.9-.3,1.7-.6,2.6-.2.8-.5,1.7-.8,2.5s-.7,1.6-1.1,2.4c-.4.8-.8,1.5-1.3,2.3-.5.7-1,1.5-1.5,2.1-.5.7-1.1,1.3-1.7,2-.6.6-1.2,1.2-1.9,1.8s-1.3,1.1-2.1,1.6c-.7.5-1.4,1-2.2,1.4s-1.5.8-2.3,1.2-1.6.7-2.4.9c-.8.3-1.7.5-2.5.7s-1.7.3-2.6.4c-.9.1-1.7.2-2.6.2h-2.6c-.9,0-1.7-.2-2.6-.3-.9-.1-1.7-.3-2.6-.6-.8-.2-1.7-.5-2.5-.8s-1.6-.7-2.4-1.1c-.8-.4-1.5-.8-2.3-1.3-.7-.5-1.4-1-2.1-1.5-.7-.5-1.3-1.1-2-1.7-.6-.6-1.2-1.2-1.8-1.9s-1.1-1.3-1.6-2.1c-.5-.7-1-1.4-1.4-2.2-.4-.8-.8-1.5-1.2-2.3-.4-.8-.7-1.6-.9-2.4-.3-.8-.5-1.7-.7-2.5s-.3-1.7-.5-2.6c0-.9-.2-1.7-.2-2.6v-2.6c0-.9.2-1.7.3-2.6,0-.9.3-1.7.6-2.6.2-.8.5-1.7.8-2.5s.7-1.6,1.1-2.4c.4-.8.8-1.5,1.3-2.3.5-.7,1-1.4,1.5-2.1.5-.7,1.1-1.3,1.7-2,.6-.6,1.2-1.2,1.9-1.8s1.3-1.1,2.1-1.6c.7-.5,1.4-1,2.2-1.4s1.5-.8,2.3-1.2,1.6-.7,2.4-.9c.8-.3,1.7-.5,2.5-.7.9-.2,1.7-.3,2.6-.5.9-.1,1.7-.2,2.6-.2h2.6c.9,0,1.7.2,2.6.3.9.1,1.7.3,2.6.6.8.2,1.7.5,2.5.8s1.6.7,2.4,1.1c.8.4,1.5.8,2.3,1.3.7.5,1.5,1,2.1,1.5.7.5,1.3,1.1,2,1.7.6.6,1.2,1.2,1.8,1.9s1.1,1.3,1.6,2.1h.1Z""/>
  </g>
</svg>";

        /// <summary>
        /// Property, like EpIcon. Both strokes start hidden with dash array and offset 28: the body
        /// draws over 0–0.48 s and the head over 0.48–0.96 s, each held by fill freeze. Stroke
        /// width 2.3 is the heaviest among the 24 px entries.
        /// </summary>
        public static string Account
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-dasharray=""28"" stroke-dashoffset=""28"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2.3"">
		<path d=""M4 21v-1c0 -3.31 2.69 -6 6 -6h4c3.31 0 6 2.69 6 6v1"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.48s"" values=""28;0"" />
		</path>
		<path d=""M12 11c-2.21 0 -4 -1.79 -4 -4c0 -2.21 1.79 -4 4 -4c2.21 0 4 1.79 4 4c0 2.21 -1.79 4 -4 4Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" begin=""0.48s"" dur=""0.48s"" values=""28;0"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// Four rounded squares, each running 8 units from x 2 to 10 or 14 to 22 and the same on y,
        /// leaving a 4-unit gap. The corners are built with c curves rather than arcs.
        /// </summary>
        public static string Menu
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M2 18c0-1.54 0-2.31.347-2.876c.194-.317.46-.583.777-.777C3.689 14 4.46 14 6 14s2.31 0 2.876.347c.317.194.583.46.777.777C10 15.689 10 16.46 10 18s0 2.31-.347 2.877c-.194.316-.46.582-.777.776C8.311 22 7.54 22 6 22s-2.31 0-2.876-.347a2.35 2.35 0 0 1-.777-.776C2 20.31 2 19.54 2 18m12 0c0-1.54 0-2.31.347-2.876c.194-.317.46-.583.777-.777C15.689 14 16.46 14 18 14s2.31 0 2.877.347c.316.194.582.46.776.777C22 15.689 22 16.46 22 18s0 2.31-.347 2.877a2.36 2.36 0 0 1-.776.776C20.31 22 19.54 22 18 22s-2.31 0-2.876-.347a2.35 2.35 0 0 1-.777-.776C14 20.31 14 19.54 14 18M2 6c0-1.54 0-2.31.347-2.876c.194-.317.46-.583.777-.777C3.689 2 4.46 2 6 2s2.31 0 2.876.347c.317.194.583.46.777.777C10 3.689 10 4.46 10 6s0 2.31-.347 2.876c-.194.317-.46.583-.777.777C8.311 10 7.54 10 6 10s-2.31 0-2.876-.347a2.35 2.35 0 0 1-.777-.777C2 8.311 2 7.54 2 6m12 0c0-1.54 0-2.31.347-2.876c.194-.317.46-.583.777-.777C15.689 2 16.46 2 18 2s2.31 0 2.877.347c.316.194.582.46.776.777C22 3.689 22 4.46 22 6s0 2.31-.347 2.876c-.194.317-.46.583-.776.777C20.31 10 19.54 10 18 10s-2.31 0-2.876-.347a2.35 2.35 0 0 1-.777-.777C14 8.311 14 7.54 14 6"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Two posts with a small rounded box on each. "M7 21v-3" and "M17 21v-6" draw the lower
        /// parts at their own heights, so the boxes sit at different levels.
        /// </summary>
        public static string MenuDots
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M7 21v-3m10 3v-6m0-9V3M7 9V3m0 15c-.932 0-1.398 0-1.765-.152a2 2 0 0 1-1.083-1.083C4 16.398 4 15.932 4 15s0-1.398.152-1.765a2 2 0 0 1 1.083-1.083C5.602 12 6.068 12 7 12s1.398 0 1.765.152a2 2 0 0 1 1.083 1.083C10 13.602 10 14.068 10 15s0 1.398-.152 1.765a2 2 0 0 1-1.083 1.083C8.398 18 7.932 18 7 18m10-6c-.932 0-1.398 0-1.765-.152a2 2 0 0 1-1.083-1.083C14 10.398 14 9.932 14 9s0-1.398.152-1.765a2 2 0 0 1 1.083-1.083C15.602 6 16.068 6 17 6s1.398 0 1.765.152a2 2 0 0 1 1.083 1.083C20 7.602 20 8.068 20 9s0 1.398-.152 1.765a2 2 0 0 1-1.083 1.083C18.398 12 17.932 12 17 12"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// A stroked group of two paths. The inner square runs from x 6 to 10 and y 8 to 12. The
        /// "M6 16h4m4-8h4m-4 4h4m-4 4h4" lines are each 4 units long.
        /// </summary>
        public static string Profile
           => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor"">
		<path d=""M2 12c0-4.243 0-6.364 1.464-7.682C4.93 3 7.286 3 12 3s7.071 0 8.535 1.318S22 7.758 22 12s0 6.364-1.465 7.682C19.072 21 16.714 21 12 21s-7.071 0-8.536-1.318S2 16.242 2 12"" />
		<path d=""M8.4 8h-.8c-.754 0-1.131 0-1.366.234C6 8.47 6 8.846 6 9.6v.8c0 .754 0 1.131.234 1.366C6.47 12 6.846 12 7.6 12h.8c.754 0 1.131 0 1.366-.234C10 11.53 10 11.154 10 10.4v-.8c0-.754 0-1.131-.234-1.366C9.53 8 9.154 8 8.4 8M6 16h4m4-8h4m-4 4h4m-4 4h4"" />
	</g>
</svg>";

        /// <summary>
        /// Filled only. The "zm0 2.18" move after the outer outline starts an inner outline that
        /// runs the other way, so the nonzero rule turns it into a hole.
        /// </summary>
        public static string Boss
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""m12 1l9 4v6c0 5.55-3.84 10.74-9 12c-5.16-1.26-9-6.45-9-12V5zm0 2.18L5 6.3v4.92C5 15.54 8.25 20 12 21c3.75-1 7-5.46 7-9.78V6.3zM16 14v1.59c-.04.22-.22.37-.47.41H8.47c-.25-.04-.43-.19-.47-.41V14zm1-6l-1 5H8L7 8l2.67 2.67L12 8.34l2.33 2.33z"" />
</svg>";

        /// <summary>
        /// Three stroked paths in a group. The middle one is at half opacity. The arrow "M6 12h9m0
        /// 0l-2.5 2.5M15 12l-2.5-2.5" draws a 9-unit shaft and two 2.5-unit head strokes from its
        /// tip at x 15.
        /// </summary>
        public static string Login
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path stroke-linecap=""round"" d=""M8 16c0 2.828 0 4.243.879 5.121C9.757 22 11.172 22 14 22h1c2.828 0 4.243 0 5.121-.879C21 20.243 21 18.828 21 16V8c0-2.828 0-4.243-.879-5.121C19.243 2 17.828 2 15 2h-1c-2.828 0-4.243 0-5.121.879C8 3.757 8 5.172 8 8"" />
		<path d=""M8 19.5c-2.357 0-3.536 0-4.268-.732C3 18.035 3 16.857 3 14.5v-5c0-2.357 0-3.536.732-4.268S5.643 4.5 8 4.5"" opacity=""0.5"" />
		<path stroke-linecap=""round"" stroke-linejoin=""round"" d=""M6 12h9m0 0l-2.5 2.5M15 12l-2.5-2.5"" />
	</g>
</svg>";

        /// <summary>
        /// The three dots are arcs of radius 1 centred at x 8, 12 and 16 on y 16. Each "m4 0" moves
        /// from the left edge of one circle to the left edge of the next.
        /// </summary>
        public static string Password
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"">
		<path stroke=""currentColor"" stroke-width=""1.5"" d=""M2 16c0-2.828 0-4.243.879-5.121C3.757 10 5.172 10 8 10h8c2.828 0 4.243 0 5.121.879C22 11.757 22 13.172 22 16s0 4.243-.879 5.121C20.243 22 18.828 22 16 22H8c-2.828 0-4.243 0-5.121-.879C2 20.243 2 18.828 2 16Z"" />
		<path fill=""currentColor"" d=""M9 16a1 1 0 1 1-2 0a1 1 0 0 1 2 0m4 0a1 1 0 1 1-2 0a1 1 0 0 1 2 0m4 0a1 1 0 1 1-2 0a1 1 0 0 1 2 0"" opacity=""0.5"" />
		<path stroke=""currentColor"" stroke-linecap=""round"" stroke-width=""1.5"" d=""M6 10V8a6 6 0 0 1 11.811-1.5"" opacity=""0.5"" />
	</g>
</svg>";

        /// <summary>
        /// Same shape family as Email, but with stroke width 1.5 and a declared 24 px size, so it
        /// is lighter and fixed in size where Email is not.
        /// </summary>
        public static string Mail
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" color=""currentColor"">
		<path d=""m7 8.5l2.942 1.74c1.715 1.014 2.4 1.014 4.116 0L17 8.5"" />
		<path d=""M2.016 13.476c.065 3.065.098 4.598 1.229 5.733c1.131 1.136 2.705 1.175 5.854 1.254c1.94.05 3.862.05 5.802 0c3.149-.079 4.723-.118 5.854-1.254c1.131-1.135 1.164-2.668 1.23-5.733c.02-.986.02-1.966 0-2.952c-.066-3.065-.099-4.598-1.23-5.733c-1.131-1.136-2.705-1.175-5.854-1.254a115 115 0 0 0-5.802 0c-3.149.079-4.723.118-5.854 1.254c-1.131 1.135-1.164 2.668-1.23 5.733a69 69 0 0 0 0 2.952"" />
	</g>
</svg>";

        /// <summary>
        /// The 90-degree arc draws in over 0.36 s as its offset falls from 16 to 0, and it spins
        /// once every 1.8 s with repeatCount indefinite. The full ring underneath is at 0.3 stroke
        /// opacity and draws in once over 1.44 s, then freezes.
        /// </summary>
        public static string Loading
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""2.3"">
		<path stroke-dasharray=""16"" stroke-dashoffset=""16"" d=""M12 3c4.97 0 9 4.03 9 9"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""0.36s"" values=""16;0"" />
			<animateTransform attributeName=""transform"" dur=""1.8s"" repeatCount=""indefinite"" type=""rotate"" values=""0 12 12;360 12 12"" />
		</path>
		<path stroke-dasharray=""64"" stroke-dashoffset=""64"" stroke-opacity=""0.3"" d=""M12 3c4.97 0 9 4.03 9 9c0 4.97 -4.03 9 -9 9c-4.97 0 -9 -4.03 -9 -9c0 -4.97 4.03 -9 9 -9Z"">
			<animate fill=""freeze"" attributeName=""stroke-dashoffset"" dur=""1.44s"" values=""64;0"" />
		</path>
	</g>
</svg>";

        /// <summary>
        /// Because the group sets fill none, the circle of radius 1.5 at (16.5,16.5) is only an
        /// outline in the group's 1.5 stroke. The top "V2.5" tabs and the y 9 divider are drawn at
        /// half opacity.
        /// </summary>
        public static string Today
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<g fill=""none"" stroke=""currentColor"" stroke-width=""1.5"">
		<path d=""M2 12c0-3.771 0-5.657 1.172-6.828S6.229 4 10 4h4c3.771 0 5.657 0 6.828 1.172S22 8.229 22 12v2c0 3.771 0 5.657-1.172 6.828S17.771 22 14 22h-4c-3.771 0-5.657 0-6.828-1.172S2 17.771 2 14z"" />
		<path stroke-linecap=""round"" d=""M7 4V2.5M17 4V2.5M2 9h20"" opacity=""0.5"" />
		<circle cx=""16.5"" cy=""16.5"" r=""1.5"" />
	</g>
</svg>";

        /// <summary>
        /// Returns the ReportMonth constant, so it always shows the same drawing and changes
        /// whenever that constant is edited.
        /// </summary>
        public static string Week => ReportMonth;

        /// <summary>
        /// "m5.996 9h.008" and the similar dot segments are near-zero lines that round caps render
        /// as dots 1.5 units wide. There are four dots and no text glyphs, all inside the calendar
        /// body.
        /// </summary>
        public static string Month
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M18 2v2M6 2v2m5.996 9h.008m-.008 4h.008m3.987-4H16m-8 0h.009M8 17h.009M3.5 8h17m-18 4.243c0-4.357 0-6.536 1.252-7.89C5.004 3 7.02 3 11.05 3h1.9c4.03 0 6.046 0 7.298 1.354C21.5 5.707 21.5 7.886 21.5 12.244v.513c0 4.357 0 6.536-1.252 7.89C18.996 22 16.98 22 12.95 22h-1.9c-4.03 0-6.046 0-7.298-1.354C2.5 19.293 2.5 17.114 2.5 12.756zM3 8h18"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Similar to Month, but pairs two dot segments ("h.009") with two 5-unit dashes. "M11
        /// 13h5m-8 0h.009" draws a dash from x 11 to 16, then a dot at x 8.
        /// </summary>
        public static string Year
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M11 13h5m-8 0h.009M13 17H8m8 0h-.009M18 2v2M6 2v2m-3.5 8.243c0-4.357 0-6.536 1.252-7.89C5.004 3 7.02 3 11.05 3h1.9c4.03 0 6.046 0 7.298 1.354C21.5 5.707 21.5 7.886 21.5 12.244v.513c0 4.357 0 6.536-1.252 7.89C18.996 22 16.98 22 12.95 22h-1.9c-4.03 0-6.046 0-7.298-1.354C2.5 19.293 2.5 17.114 2.5 12.756zM3 8h18"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Two filled paths, the second at half opacity. They share the edge from (11.293,8) to
        /// (8.303,12.404), so together they form one triangle in two shades.
        /// </summary>
        public static string Down
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""currentColor"" d=""m8.303 12.404l3.327 3.431c.213.22.527.22.74 0l6.43-6.63C19.201 8.79 18.958 8 18.43 8h-5.723z"" />
	<path fill=""currentColor"" d=""M11.293 8H5.57c-.528 0-.771.79-.37 1.205l2.406 2.481z"" opacity=""0.5"" />
</svg>";

        /// <summary>
        /// The arc "a9 9 0 1 0 9.953 0" has radius 9 and its large-arc flag set, so it goes the
        /// long way round and leaves a gap at the top. "M12 2v8" draws the 8-unit bar into that
        /// gap.
        /// </summary>
        public static string LogOut
            => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 24 24"">
	<path fill=""none"" stroke=""currentColor"" stroke-linecap=""round"" stroke-linejoin=""round"" stroke-width=""1.5"" d=""M7.023 5.5a9 9 0 1 0 9.953 0M12 2v8"" color=""currentColor"" />
</svg>";

        /// <summary>
        /// Nested static class reached as EpIcons.Flags.Name. Its members are properties with fixed
        /// colours, so they ignore currentColor and render the same in any theme.
        /// </summary>
        public static class Flags
        {

            /// <summary>
            /// A 36-unit viewBox shown at 24 px, so the scale is 2/3. The rounded rectangle has
            /// arcs of radius 4 and spans y 5–31, leaving 5 units clear above and below.
            /// </summary>
            public static string Turkey
                => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 36 36"">
	<path fill=""#e30917"" d=""M36 27a4 4 0 0 1-4 4H4a4 4 0 0 1-4-4V9a4 4 0 0 1 4-4h28a4 4 0 0 1 4 4z"" />
	<path fill=""#eee"" d=""M16 24a6 6 0 1 1 0-12c1.31 0 2.52.425 3.507 1.138A7.33 7.33 0 0 0 14 10.647A7.353 7.353 0 0 0 6.647 18A7.353 7.353 0 0 0 14 25.354c2.195 0 4.16-.967 5.507-2.492A5.96 5.96 0 0 1 16 24m3.913-5.77l2.44.562l.22 2.493l1.288-2.146l2.44.561l-1.644-1.888l1.287-2.147l-2.303.98l-1.644-1.889l.22 2.494z"" />
</svg>";

            /// <summary>
            /// Same 36-unit grid and 2/3 scale as Turkey. Layers paint in order: red bands, then
            /// light bands, then the blue canton covering x 0–18 and y 5–19, then the white marks
            /// on top.
            /// </summary>
            public static string UnitedStates
                => @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""24"" height=""24"" viewBox=""0 0 36 36"">
	<path fill=""#b22334"" d=""M35.445 7C34.752 5.809 33.477 5 32 5H18v2zM0 25h36v2H0zm18-8h18v2H18zm0-4h18v2H18zM0 21h36v2H0zm4 10h28c1.477 0 2.752-.809 3.445-2H.555c.693 1.191 1.968 2 3.445 2M18 9h18v2H18z"" />
	<path fill=""#eee"" d=""M.068 27.679q.025.14.059.277q.04.15.092.296c.089.259.197.509.333.743L.555 29h34.89l.002-.004a4 4 0 0 0 .332-.741a4 4 0 0 0 .152-.576c.041-.22.069-.446.069-.679H0c0 .233.028.458.068.679M0 23h36v2H0zm0-4v2h36v-2H18zm18-4h18v2H18zm0-4h18v2H18zM.555 7l-.003.005zM.128 8.044c.025-.102.06-.199.092-.297a4 4 0 0 0-.092.297M18 9h18c0-.233-.028-.459-.069-.68a3.6 3.6 0 0 0-.153-.576A4 4 0 0 0 35.445 7H18z"" />
	<path fill=""#3c3b6e"" d=""M18 5H4a4 4 0 0 0-4 4v10h18z"" />
	<path fill=""#fff"" d=""m2.001 7.726l.618.449l-.236.725L3 8.452l.618.448l-.236-.725L4 7.726h-.764L3 7l-.235.726zm2 2l.618.449l-.236.725l.617-.448l.618.448l-.236-.725L6 9.726h-.764L5 9l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L9 9l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L13 9l-.235.726zm-8 4l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L5 13l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L9 13l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L13 13l-.235.726zm-6-6l.618.449l-.236.725L7 8.452l.618.448l-.236-.725L8 7.726h-.764L7 7l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L11 7l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L15 7l-.235.726zm-12 4l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L3 11l-.235.726zM6.383 12.9L7 12.452l.618.448l-.236-.725l.618-.449h-.764L7 11l-.235.726h-.764l.618.449zm3.618-1.174l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L11 11l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L15 11l-.235.726zm-12 4l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L3 15l-.235.726zM6.383 16.9L7 16.452l.618.448l-.236-.725l.618-.449h-.764L7 15l-.235.726h-.764l.618.449zm3.618-1.174l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L11 15l-.235.726zm4 0l.618.449l-.236.725l.617-.448l.618.448l-.236-.725l.618-.449h-.764L15 15l-.235.726z"" />
</svg>";
        }
    }
}
