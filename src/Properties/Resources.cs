/*
 * Exposes the application's embedded resources (interface strings, bitmaps and icons) as static
 * read-only properties over one shared ResourceManager. Every property getter first goes through
 * ResourceManager, which builds the manager on first use and keeps it, then asks it for one fixed
 * key, passing the shared culture field. Strings come back through GetString, and images come back
 * through GetObject followed by a cast to Bitmap or Icon. Setting Culture changes which localized
 * set every later read draws from. No call order is required, because the manager and the culture
 * both start out usable with their defaults.
 */
namespace EvmeVio.Editor.HTML2Editor.Properties {
    /// <summary>
    /// DebuggerNonUserCode makes the debugger treat these members as non-user code, so with Just My
    /// Code enabled, stepping passes over the getters instead of into them. The GeneratedCode
    /// attribute marks the class as tool output, which some analysis tools use to skip or relax
    /// their checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
        
        /// <summary>
        /// Holds the cached manager once it has been created. It is never reset, so every property
        /// lookup after the first reuses this instance.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture for every lookup in this class. While it is null, ResourceManager falls back to
        /// the current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is never called, because every member is static. The suppression keeps
        /// code analysis from flagging it as uncalled private code.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        /// EditorBrowsable with Advanced lets an editor leave this member out of completion lists
        /// unless advanced members are shown. It has no effect at run time, and any code in the
        /// assembly can still call it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Every string and image property in the class reaches its resource through this
            // getter. Whichever property is read first therefore also pays for creating the
            // manager, and later reads do only the null test and the return.
            get {
                // The manager is created lazily on first use, and there is no lock. Two threads
                // arriving together may each build one, and the last assignment wins. Both
                // instances read the same assembly, so callers see the same values either way.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name exactly: the default
                    // namespace, then "Properties.Resources". If the project or the namespace is
                    // renamed without updating this string, every lookup below fails at run time,
                    // not at compile time.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvmeVio.Editor.HTML2Editor.Properties.Resources", typeof(Resources).Assembly);
                    // The field is written only after the constructor has returned. Constructing
                    // the manager does not yet open the embedded resources: they are located and
                    // loaded on the first GetString or GetObject call. A wrong base name therefore
                    // surfaces there as MissingManifestResourceException, not here.
                    resourceMan = temp;
                }
                // The getter returns the field rather than the local. A thread that lost the
                // creation race thus hands back whichever manager was stored last, and once the
                // race settles, all callers share one instance.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Culture has the same advanced-only editor visibility. In this class, changing it is the
        /// one way to pick resources for a language other than the reading thread's UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns the stored culture as it is, including null. With null, each reading
                // thread's own CurrentUICulture decides, so two threads with different UI cultures
                // can get different text from the same property at the same moment.
                return resourceCulture;
            }
            set {
                // The value is stored without validation or locking into a static field, so it
                // governs every later read on every thread. Values already read keep the language
                // they were read in, and a form showing them changes only if its code reads the
                // properties again. Assigning null hands the choice back to each thread's UI
                // culture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each string property performs a fresh lookup on every read, using the culture chosen
        /// above. If the key is missing in the selected culture, the lookup falls back to the
        /// neutral resources. If the key is missing everywhere, the property returns null.
        /// </summary>
        internal static string aboutFormButtonClose {
            // Worked example of the fallback: with Culture set to de-AT, GetString looks in
            // resources for de-AT, then for de, then in the neutral set embedded in this assembly,
            // and returns the first entry found under the key. The localized sets are looked for
            // in satellite assemblies, which must sit beside the program to be found.
            get {
                // The key text must match the resource entry name exactly, including case and
                // spelling. The property name itself can differ from the key without any effect on
                // the lookup.
                return ResourceManager.GetString("aboutFormButtonClose", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manager treats aboutFormLabelBuild and aboutFormLabelBuildTitel as two unrelated
        /// keys. Any pairing of a value with its heading is made by the code that reads them, so
        /// renaming or removing one key leaves the other untouched.
        /// </summary>
        internal static string aboutFormLabelBuild {
            get {
                // GetString throws InvalidOperationException when the entry under this key exists
                // but is not a string, for instance an image. The entry must therefore be a string
                // in the neutral set and in every localized set.
                return ResourceManager.GetString("aboutFormLabelBuild", resourceCulture);
            }
        }
        
        internal static string aboutFormLabelBuildTitel {
            get {
                // As with every key here, the lookup is case-sensitive. This class never sets
                // IgnoreCase on the manager, so an entry named with different capitals is not
                // found and the property returns null.
                return ResourceManager.GetString("aboutFormLabelBuildTitel", resourceCulture);
            }
        }
        
        internal static string aboutFormLabelDate {
            get {
                // An entry that exists with empty text comes back as an empty string, not null. A
                // caller that checks only for null cannot tell a blank translation from a filled
                // one.
                return ResourceManager.GetString("aboutFormLabelDate", resourceCulture);
            }
        }
        
        internal static string aboutFormLabelDateTitel {
            get {
                // Fallback works per key, not per resource set. If a localized set omits just this
                // key, the other keys still come from that language, and this property alone shows
                // the neutral text.
                return ResourceManager.GetString("aboutFormLabelDateTitel", resourceCulture);
            }
        }
        
        /// <summary>
        /// aboutFormLabelDoneWith and aboutFormLabelDonyBy are looked up by exactly the spellings
        /// written in their getters. A resource entry must carry the same spelling, because nothing
        /// maps between names that differ by a letter.
        /// </summary>
        internal static string aboutFormLabelDoneWith {
            get {
                return ResourceManager.GetString("aboutFormLabelDoneWith", resourceCulture);
            }
        }
        
        internal static string aboutFormLabelDonyBy {
            get {
                return ResourceManager.GetString("aboutFormLabelDonyBy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter runs a new lookup on every read, including the walk through the culture
        /// fallback chain. Code that reads the same property many times in a loop repeats that call
        /// each time, rather than reusing a value held here.
        /// </summary>
        internal static string aboutFormLabelVersion {
            get {
                return ResourceManager.GetString("aboutFormLabelVersion", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Titel keys are entries separate from their matching Label keys. A localized set can
        /// translate one and leave the other on the neutral text, so a heading and its value can
        /// appear in different languages.
        /// </summary>
        internal static string aboutFormLabelVersionTitel {
            get {
                return ResourceManager.GetString("aboutFormLabelVersionTitel", resourceCulture);
            }
        }
        
        internal static string aboutFormTitel {
            get {
                // The key text is passed as a literal. Renaming the property with a refactoring
                // tool changes only the C# name, and the lookup keeps using this string.
                return ResourceManager.GetString("aboutFormTitel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each image property fetches its resource by key on every read. A missing key gives null.
        /// An entry stored under this key with a type other than Bitmap makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap button_about {
            get {
                // Images are looked up with the culture as well, so a localized resource file can
                // supply a different picture for the same key.
                object obj = ResourceManager.GetObject("button_about", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_about4 is a separate key from button_about. A getter asks only for its own key,
        /// so there is no fallback from a numbered variant to the plain name, or the reverse.
        /// </summary>
        internal static System.Drawing.Bitmap button_about4 {
            get {
                object obj = ResourceManager.GetObject("button_about4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_close {
            get {
                // Casting null to Bitmap does not throw. A missing button_close entry therefore
                // yields a null Bitmap rather than an exception, and the failure surfaces only
                // where the image is first used.
                object obj = ResourceManager.GetObject("button_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_close_all is a distinct key. Its underscores are part of the name the manager
        /// matches, so an entry named without them is not found.
        /// </summary>
        internal static System.Drawing.Bitmap button_close_all {
            get {
                object obj = ResourceManager.GetObject("button_close_all", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_close3 and button_close4 are independent entries. Deleting one from the resources
        /// still compiles, because the property only names the key as text, and reading that
        /// property then yields null.
        /// </summary>
        internal static System.Drawing.Bitmap button_close3 {
            get {
                object obj = ResourceManager.GetObject("button_close3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_close4 {
            get {
                object obj = ResourceManager.GetObject("button_close4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_code_1 {
            get {
                object obj = ResourceManager.GetObject("button_code_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_collapse_trans and button_expand_trans are keys of their own, unrelated to
        /// button_collapse1 or button_expand. Each getter reads exactly one entry.
        /// </summary>
        internal static System.Drawing.Bitmap button_collapse_trans {
            get {
                object obj = ResourceManager.GetObject("button_collapse_trans", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_collapse1 and button_collapse1_ differ only by a trailing underscore. Both are
        /// exact keys, and each property reads only its own entry.
        /// </summary>
        internal static System.Drawing.Bitmap button_collapse1 {
            get {
                object obj = ResourceManager.GetObject("button_collapse1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_collapse1_ {
            get {
                object obj = ResourceManager.GetObject("button_collapse1_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_dir1 {
            get {
                object obj = ResourceManager.GetObject("button_dir1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_expand, button_expand1 and button_expand2 are three separate keys with three
        /// getters. Nothing here chooses among them, so picking an image is left to the code that
        /// reads these properties.
        /// </summary>
        internal static System.Drawing.Bitmap button_expand {
            get {
                object obj = ResourceManager.GetObject("button_expand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_expand_trans {
            get {
                object obj = ResourceManager.GetObject("button_expand_trans", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_expand1 {
            get {
                object obj = ResourceManager.GetObject("button_expand1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_expand2 {
            get {
                object obj = ResourceManager.GetObject("button_expand2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The file-operation images from button_new through button_undo each make their own
        /// request to the manager. Reading several in a row makes one GetObject call per property,
        /// not a single batched call.
        /// </summary>
        internal static System.Drawing.Bitmap button_new {
            get {
                object obj = ResourceManager.GetObject("button_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_open {
            get {
                object obj = ResourceManager.GetObject("button_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_preferences {
            get {
                object obj = ResourceManager.GetObject("button_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_preview {
            get {
                object obj = ResourceManager.GetObject("button_preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_preview and button_preview_2 are distinct keys. A localized set may replace one
        /// of them while the other keeps coming from the neutral set.
        /// </summary>
        internal static System.Drawing.Bitmap button_preview_2 {
            get {
                object obj = ResourceManager.GetObject("button_preview_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_redo {
            get {
                object obj = ResourceManager.GetObject("button_redo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_refresh2 {
            get {
                object obj = ResourceManager.GetObject("button_refresh2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// button_refresh2 and button_refresh3 differ from the plain refresh3 key further down.
        /// Each getter asks for its exact full name, so a shared suffix links nothing.
        /// </summary>
        internal static System.Drawing.Bitmap button_refresh3 {
            get {
                object obj = ResourceManager.GetObject("button_refresh3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_save {
            get {
                object obj = ResourceManager.GetObject("button_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_save_as {
            get {
                object obj = ResourceManager.GetObject("button_save_as", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap button_undo {
            get {
                object obj = ResourceManager.GetObject("button_undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// CodeFormCopyToClipboard and CodeFormToBack start with a capital C, while
        /// codeWindowButtonClose and codeWindowCaption do not. Because lookups are case-sensitive,
        /// each key must keep its exact capitalization in every resource set.
        /// </summary>
        internal static string CodeFormCopyToClipboard {
            get {
                return ResourceManager.GetString("CodeFormCopyToClipboard", resourceCulture);
            }
        }
        
        internal static string CodeFormToBack {
            get {
                return ResourceManager.GetString("CodeFormToBack", resourceCulture);
            }
        }
        
        internal static string codeWindowButtonClose {
            get {
                return ResourceManager.GetString("codeWindowButtonClose", resourceCulture);
            }
        }
        
        internal static string codeWindowCaption {
            get {
                return ResourceManager.GetString("codeWindowCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five filter names are separate keys. Any code that picks one of them by number
        /// depends on these keys keeping their exact names.
        /// </summary>
        internal static string comboboxFilterName1 {
            get {
                // Each filter-name getter is independent. If one numbered key is missing from all
                // sets, that property alone returns null, and the other four still return text.
                return ResourceManager.GetString("comboboxFilterName1", resourceCulture);
            }
        }
        
        internal static string comboboxFilterName2 {
            get {
                return ResourceManager.GetString("comboboxFilterName2", resourceCulture);
            }
        }
        
        internal static string comboboxFilterName3 {
            get {
                return ResourceManager.GetString("comboboxFilterName3", resourceCulture);
            }
        }
        
        internal static string comboboxFilterName4 {
            get {
                return ResourceManager.GetString("comboboxFilterName4", resourceCulture);
            }
        }
        
        internal static string comboboxFilterName5 {
            get {
                return ResourceManager.GetString("comboboxFilterName5", resourceCulture);
            }
        }
        
        internal static string DateiDialogLadenTitel {
            get {
                // The three DateiDialog keys are separate strings. Whatever code uses them
                // receives plain text, and nothing here checks its length or content.
                return ResourceManager.GetString("DateiDialogLadenTitel", resourceCulture);
            }
        }
        
        internal static string DateiDialogSpeichernTitel {
            get {
                return ResourceManager.GetString("DateiDialogSpeichernTitel", resourceCulture);
            }
        }
        
        internal static string DateiDialogSpeichernUnterTitel {
            get {
                return ResourceManager.GetString("DateiDialogSpeichernUnterTitel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text used as a file filter. If it is passed to a Windows Forms file dialog, every
        /// culture's value must keep the pipe-separated pattern format, or setting the filter
        /// throws ArgumentException.
        /// </summary>
        internal static string DateiFilter {
            get {
                // A value shaped like 'Web pages|*.htm;*.html|All files|*.*' splits into
                // description and pattern pairs, with semicolons separating several patterns
                // inside one pair. An odd number of pipe-separated parts is what makes the dialog
                // reject the filter.
                return ResourceManager.GetString("DateiFilter", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                // delete is a bitmap key without any prefix. Keys carry no type information, so
                // only the cast in each getter fixes whether a Bitmap or an Icon is expected.
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dirhome {
            get {
                object obj = ResourceManager.GetObject("dirhome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// dirhome and dirrefresh are plain keys. The images returned are whatever each resource
        /// set stores under those exact names, or null when no set has them.
        /// </summary>
        internal static System.Drawing.Bitmap dirrefresh {
            get {
                object obj = ResourceManager.GetObject("dirrefresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap file_new {
            get {
                object obj = ResourceManager.GetObject("file_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap file_save {
            get {
                object obj = ResourceManager.GetObject("file_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// flag_english2 and flag_german2 are also fetched with the culture. A localized resource
        /// set that carries its own entry under either key replaces that flag for that culture
        /// only.
        /// </summary>
        internal static System.Drawing.Bitmap flag_english2 {
            get {
                object obj = ResourceManager.GetObject("flag_english2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_german2 {
            get {
                object obj = ResourceManager.GetObject("flag_german2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each hover key yields text in the culture active at the moment of reading. A tooltip
        /// assigned from one of these keeps that text after Culture changes, until code assigns it
        /// again.
        /// </summary>
        internal static string hoverArbeitsverzeichnisWechseln {
            get {
                return ResourceManager.GetString("hoverArbeitsverzeichnisWechseln", resourceCulture);
            }
        }
        
        internal static string hoverButtonCloseCurrentTab {
            get {
                return ResourceManager.GetString("hoverButtonCloseCurrentTab", resourceCulture);
            }
        }
        
        internal static string hoverButtonFileLoad {
            get {
                return ResourceManager.GetString("hoverButtonFileLoad", resourceCulture);
            }
        }
        
        internal static string hoverButtonFileNew {
            get {
                return ResourceManager.GetString("hoverButtonFileNew", resourceCulture);
            }
        }
        
        internal static string hoverButtonFileSave {
            get {
                return ResourceManager.GetString("hoverButtonFileSave", resourceCulture);
            }
        }
        
        internal static string hoverButtonHideGuiElements {
            get {
                return ResourceManager.GetString("hoverButtonHideGuiElements", resourceCulture);
            }
        }
        
        internal static string hoverButtonPreferences {
            get {
                return ResourceManager.GetString("hoverButtonPreferences", resourceCulture);
            }
        }
        
        internal static string hoverButtonPreview {
            get {
                return ResourceManager.GetString("hoverButtonPreview", resourceCulture);
            }
        }
        
        internal static string hoverButtonRedo {
            get {
                return ResourceManager.GetString("hoverButtonRedo", resourceCulture);
            }
        }
        
        internal static string hoverButtonUndo {
            get {
                return ResourceManager.GetString("hoverButtonUndo", resourceCulture);
            }
        }
        
        /// <summary>
        /// hoverDateiFilter is a separate key from DateiFilter. Editing the filter patterns in one
        /// entry leaves this text unchanged, and the reverse.
        /// </summary>
        internal static string hoverDateiFilter {
            get {
                return ResourceManager.GetString("hoverDateiFilter", resourceCulture);
            }
        }
        
        internal static string hoverInfoPanel {
            get {
                return ResourceManager.GetString("hoverInfoPanel", resourceCulture);
            }
        }
        
        /// <summary>
        /// hoverLaufwerkAuswaehlen and hoverLaufwerkslisteNeuLaden share a prefix but not a key.
        /// The manager has no notion of prefixes or groups, only of whole key strings.
        /// </summary>
        internal static string hoverLaufwerkAuswaehlen {
            get {
                return ResourceManager.GetString("hoverLaufwerkAuswaehlen", resourceCulture);
            }
        }
        
        internal static string hoverLaufwerkslisteNeuLaden {
            get {
                return ResourceManager.GetString("hoverLaufwerkslisteNeuLaden", resourceCulture);
            }
        }
        
        /// <summary>
        /// The treeview collapse and expand texts are two independent lookups. Translating one
        /// without the other leaves the pair in mixed languages for that culture.
        /// </summary>
        internal static string hoverTreeviewButtonCollapse {
            get {
                return ResourceManager.GetString("hoverTreeviewButtonCollapse", resourceCulture);
            }
        }
        
        internal static string hoverTreeviewButtonExpand {
            get {
                return ResourceManager.GetString("hoverTreeviewButtonExpand", resourceCulture);
            }
        }
        
        internal static string hoverVerzeichnisHoeher {
            get {
                return ResourceManager.GetString("hoverVerzeichnisHoeher", resourceCulture);
            }
        }
        
        /// <summary>
        /// hoverVerzeichnisHoeher and hoverVerzeichnisNeuLaden follow the same rule: each reads
        /// only its own exact key, and a key absent from every set returns null.
        /// </summary>
        internal static string hoverVerzeichnisNeuLaden {
            get {
                return ResourceManager.GetString("hoverVerzeichnisNeuLaden", resourceCulture);
            }
        }
        
        /// <summary>
        /// These properties cast to Icon rather than Bitmap. The resource entry must therefore be
        /// stored as an icon, or the read throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Icon ico_drive {
            get {
                object obj = ResourceManager.GetObject("ico_drive", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// ico_whistler_file and ico_whistler_file_sel are separate icon entries. Both must be
        /// stored as icons, and the getter for one never returns the other.
        /// </summary>
        internal static System.Drawing.Icon ico_whistler_file {
            get {
                object obj = ResourceManager.GetObject("ico_whistler_file", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon ico_whistler_file_sel {
            get {
                object obj = ResourceManager.GetObject("ico_whistler_file_sel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon ico_whistler_folder {
            get {
                object obj = ResourceManager.GetObject("ico_whistler_folder", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Icon ico_whistler_folder_open {
            get {
                object obj = ResourceManager.GetObject("ico_whistler_folder_open", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// ico_whistler_folder_open3 is distinct from ico_whistler_folder_open. The trailing digit
        /// is part of the key, so the two entries can hold different pictures.
        /// </summary>
        internal static System.Drawing.Icon ico_whistler_folder_open3 {
            get {
                object obj = ResourceManager.GetObject("ico_whistler_folder_open3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// icon_globe_1 casts to Bitmap even though its name starts like the icon entries above.
        /// The prefix means nothing to the lookup, and the entry must be stored as a bitmap for
        /// this cast to succeed.
        /// </summary>
        internal static System.Drawing.Bitmap icon_globe_1 {
            get {
                object obj = ResourceManager.GetObject("icon_globe_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_globe_2 {
            get {
                object obj = ResourceManager.GetObject("icon_globe_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_aboutdialog_home {
            get {
                object obj = ResourceManager.GetObject("icon_new_aboutdialog_home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_aboutdialog_mail {
            get {
                object obj = ResourceManager.GetObject("icon_new_aboutdialog_mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_aboutdialog_web {
            get {
                object obj = ResourceManager.GetObject("icon_new_aboutdialog_web", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The icon_new_ entries are each a separate Bitmap key. Adding another file type here
        /// means adding both a resource entry and a getter with the exact key text, because neither
        /// is derived from the other at run time.
        /// </summary>
        internal static System.Drawing.Bitmap icon_new_anyfile {
            get {
                object obj = ResourceManager.GetObject("icon_new_anyfile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_dir_change {
            get {
                object obj = ResourceManager.GetObject("icon_new_dir_change", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_dir_close {
            get {
                object obj = ResourceManager.GetObject("icon_new_dir_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_dir_open {
            get {
                object obj = ResourceManager.GetObject("icon_new_dir_open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_file_css {
            get {
                object obj = ResourceManager.GetObject("icon_new_file_css", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_file_html {
            get {
                object obj = ResourceManager.GetObject("icon_new_file_html", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_file_js {
            get {
                object obj = ResourceManager.GetObject("icon_new_file_js", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_file_pic1 {
            get {
                object obj = ResourceManager.GetObject("icon_new_file_pic1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_file_pic2 {
            get {
                object obj = ResourceManager.GetObject("icon_new_file_pic2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_file_txt {
            get {
                object obj = ResourceManager.GetObject("icon_new_file_txt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The icon_new_pic_ keys differ only in their last segment. Any mapping from a file
        /// extension to one of these properties has to be made by the caller, since no lookup here
        /// takes an extension.
        /// </summary>
        internal static System.Drawing.Bitmap icon_new_pic_bmp {
            get {
                object obj = ResourceManager.GetObject("icon_new_pic_bmp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_pic_gif {
            get {
                object obj = ResourceManager.GetObject("icon_new_pic_gif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_pic_jpg {
            get {
                object obj = ResourceManager.GetObject("icon_new_pic_jpg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_pic_pcx {
            get {
                object obj = ResourceManager.GetObject("icon_new_pic_pcx", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_pic_png {
            get {
                object obj = ResourceManager.GetObject("icon_new_pic_png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_pic_tga {
            get {
                object obj = ResourceManager.GetObject("icon_new_pic_tga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_pic_tif {
            get {
                object obj = ResourceManager.GetObject("icon_new_pic_tif", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// icon_new_rar_zip is one key holding one image. Its two name parts do not create two
        /// entries.
        /// </summary>
        internal static System.Drawing.Bitmap icon_new_rar_zip {
            get {
                object obj = ResourceManager.GetObject("icon_new_rar_zip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_new_refresh {
            get {
                object obj = ResourceManager.GetObject("icon_new_refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_drive_cd16 {
            get {
                object obj = ResourceManager.GetObject("img_drive_cd16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// img_harddisk_ ends with an underscore, and the resource entry must end the same way.
        /// Without it, this property returns null.
        /// </summary>
        internal static System.Drawing.Bitmap img_harddisk_ {
            get {
                object obj = ResourceManager.GetObject("img_harddisk_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap img_reload {
            get {
                object obj = ResourceManager.GetObject("img_reload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// keyboard_back3 and keyboard_back4 are two separate image entries, read one per getter
        /// with no link between them.
        /// </summary>
        internal static System.Drawing.Bitmap keyboard_back3 {
            get {
                object obj = ResourceManager.GetObject("keyboard_back3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap keyboard_back4 {
            get {
                object obj = ResourceManager.GetObject("keyboard_back4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// LabelAvailableReplacements and LabelSyntaxName start with a capital L, unlike the
        /// lower-case label keys elsewhere. The exact capitalization must be kept in every resource
        /// set.
        /// </summary>
        internal static string LabelAvailableReplacements {
            get {
                return ResourceManager.GetString("LabelAvailableReplacements", resourceCulture);
            }
        }
        
        internal static string LabelSyntaxName {
            get {
                return ResourceManager.GetString("LabelSyntaxName", resourceCulture);
            }
        }
        
        /// <summary>
        /// left2 and right2 are independent bitmap keys. Each getter returns only its own entry,
        /// and one missing entry does not affect the other.
        /// </summary>
        internal static System.Drawing.Bitmap left2 {
            get {
                object obj = ResourceManager.GetObject("left2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// LibraProgrammTitel is an ordinary string key. Like the others, it is read fresh on each
        /// access with the shared culture.
        /// </summary>
        internal static string LibraProgrammTitel {
            get {
                return ResourceManager.GetString("LibraProgrammTitel", resourceCulture);
            }
        }
        
        /// <summary>
        /// logo5_2, logo5_3, logo5_31, logo5_4 and logo5_5 are five separate keys. The manager
        /// matches whole keys only, so logo5_31 is not a variant of logo5_3.
        /// </summary>
        internal static System.Drawing.Bitmap logo5_2 {
            get {
                object obj = ResourceManager.GetObject("logo5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo5_3 {
            get {
                object obj = ResourceManager.GetObject("logo5_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo5_31 {
            get {
                object obj = ResourceManager.GetObject("logo5_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo5_4 {
            get {
                object obj = ResourceManager.GetObject("logo5_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo5_5 {
            get {
                object obj = ResourceManager.GetObject("logo5_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// mainMenueAnsichtQuelltext belongs to a different name family from the startMenue keys
        /// further down. The shared wording inside the names does not link the entries.
        /// </summary>
        internal static string mainMenueAnsichtQuelltext {
            get {
                return ResourceManager.GetString("mainMenueAnsichtQuelltext", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered keys are separate message parts, one key per part. Adding or removing a
        /// part in one language without changing the others leaves the messages out of step across
        /// cultures.
        /// </summary>
        internal static string mboxArbeitsverzeichnisKeinsGewaehlt1 {
            get {
                // If a caller joins the three KeinsGewaehlt parts into one message, a part missing
                // from every set comes back as null. C# string concatenation treats null as empty,
                // so the message silently loses that part without any error.
                return ResourceManager.GetString("mboxArbeitsverzeichnisKeinsGewaehlt1", resourceCulture);
            }
        }
        
        internal static string mboxArbeitsverzeichnisKeinsGewaehlt2 {
            get {
                return ResourceManager.GetString("mboxArbeitsverzeichnisKeinsGewaehlt2", resourceCulture);
            }
        }
        
        internal static string mboxArbeitsverzeichnisKeinsGewaehlt3 {
            get {
                return ResourceManager.GetString("mboxArbeitsverzeichnisKeinsGewaehlt3", resourceCulture);
            }
        }
        
        internal static string mboxArbeitsverzeichnisNichtGewaehlt1 {
            get {
                // The NichtGewaehlt pair and the Ungueltig pair are separate key sets from the
                // KeinsGewaehlt three. Each part is fetched on its own, so parts of one message
                // can show in different languages when only some of them are translated.
                return ResourceManager.GetString("mboxArbeitsverzeichnisNichtGewaehlt1", resourceCulture);
            }
        }
        
        internal static string mboxArbeitsverzeichnisNichtGewaehlt2 {
            get {
                return ResourceManager.GetString("mboxArbeitsverzeichnisNichtGewaehlt2", resourceCulture);
            }
        }
        
        internal static string mboxArbeitsverzeichnisUngueltig1 {
            get {
                return ResourceManager.GetString("mboxArbeitsverzeichnisUngueltig1", resourceCulture);
            }
        }
        
        internal static string mboxArbeitsverzeichnisUngueltig2 {
            get {
                return ResourceManager.GetString("mboxArbeitsverzeichnisUngueltig2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Titel entry is read independently of its message parts. A caption and its body can
        /// therefore come from different resource sets if one of them is missing in the active
        /// culture.
        /// </summary>
        internal static string mboxArbeitsverzeichnisUngueltigTitel {
            get {
                return ResourceManager.GetString("mboxArbeitsverzeichnisUngueltigTitel", resourceCulture);
            }
        }
        
        /// <summary>
        /// This caption, like the text read with it, follows the culture active at the moment of
        /// reading. Reading both before and after setting Culture gives the old language and then
        /// the new one.
        /// </summary>
        internal static string mboxChangeLanguageCaption {
            get {
                return ResourceManager.GetString("mboxChangeLanguageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The language-change message lives in the same resources. Its own text therefore follows
        /// whatever culture is active when it is read.
        /// </summary>
        internal static string mboxChangeLanguageText {
            get {
                return ResourceManager.GetString("mboxChangeLanguageText", resourceCulture);
            }
        }
        
        internal static string mboxFrageDokumentSpeichern {
            get {
                return ResourceManager.GetString("mboxFrageDokumentSpeichern", resourceCulture);
            }
        }
        
        /// <summary>
        /// mboxFrageDokumentSpeichern and its Titel counterpart are separate keys. A missing one
        /// yields null for that property only.
        /// </summary>
        internal static string mboxFrageDokumentSpeichernTitel {
            get {
                return ResourceManager.GetString("mboxFrageDokumentSpeichernTitel", resourceCulture);
            }
        }
        
        internal static string mboxHelpFileNotFoundCaption {
            get {
                return ResourceManager.GetString("mboxHelpFileNotFoundCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// mboxHelpFileNotFoundCaption and mboxHelpFileNotFoundText are matched by their exact
        /// mixed-case spelling, as every key here is.
        /// </summary>
        internal static string mboxHelpFileNotFoundText {
            get {
                return ResourceManager.GetString("mboxHelpFileNotFoundText", resourceCulture);
            }
        }
        
        internal static string mboxHilfeUeberText {
            get {
                return ResourceManager.GetString("mboxHilfeUeberText", resourceCulture);
            }
        }
        
        /// <summary>
        /// mboxHilfeUeberText and mboxHilfeUeberTitel are two entries with two getters. Nothing
        /// here joins a title to its text.
        /// </summary>
        internal static string mboxHilfeUeberTitel {
            get {
                return ResourceManager.GetString("mboxHilfeUeberTitel", resourceCulture);
            }
        }
        
        /// <summary>
        /// mboxinvalidxhtmldoccaption and mboxinvalidxhtmldoctext are written in lower case. With
        /// case-sensitive matching, an entry spelled with capitals would not be found.
        /// </summary>
        internal static string mboxinvalidxhtmldoccaption {
            get {
                return ResourceManager.GetString("mboxinvalidxhtmldoccaption", resourceCulture);
            }
        }
        
        internal static string mboxinvalidxhtmldoctext {
            get {
                return ResourceManager.GetString("mboxinvalidxhtmldoctext", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tab-limit message is split across two keys. The limit value itself is not stored in
        /// these resources.
        /// </summary>
        internal static string mboxMaxTabs1 {
            get {
                return ResourceManager.GetString("mboxMaxTabs1", resourceCulture);
            }
        }
        
        internal static string mboxMaxTabs2 {
            get {
                // mboxMaxTabs2 is read on its own. A localized set containing only one of the two
                // parts mixes languages within that message.
                return ResourceManager.GetString("mboxMaxTabs2", resourceCulture);
            }
        }
        
        internal static string mboxMaxTabsTitel {
            get {
                return ResourceManager.GetString("mboxMaxTabsTitel", resourceCulture);
            }
        }
        
        internal static string mboxZugangVerweigert {
            get {
                // mboxZugangVerweigert is a single key. If absent from every set, the property
                // returns null and no exception is raised here.
                return ResourceManager.GetString("mboxZugangVerweigert", resourceCulture);
            }
        }
        
        /// <summary>
        /// minus and plus are independent bitmap keys. Each read casts its own entry and returns
        /// null when the key is absent.
        /// </summary>
        internal static System.Drawing.Bitmap minus {
            get {
                object obj = ResourceManager.GetObject("minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The MsgBoxDefaultSettings keys start with MsgBox, while the other message keys start
        /// with mbox. Both spellings are live keys, and case-sensitive matching keeps them apart.
        /// </summary>
        internal static string MsgBoxDefaultSettingsQuestionCaption {
            get {
                return ResourceManager.GetString("MsgBoxDefaultSettingsQuestionCaption", resourceCulture);
            }
        }
        
        internal static string MsgBoxDefaultSettingsQuestionText {
            get {
                return ResourceManager.GetString("MsgBoxDefaultSettingsQuestionText", resourceCulture);
            }
        }
        
        internal static string MsgBoxDefaultSettingsSetCaption {
            get {
                return ResourceManager.GetString("MsgBoxDefaultSettingsSetCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// Question and Set entries, each with Caption and Text, make four independent keys. Each
        /// getter returns exactly one of them.
        /// </summary>
        internal static string MsgBoxDefaultSettingsSetText {
            get {
                return ResourceManager.GetString("MsgBoxDefaultSettingsSetText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The optionsForm keys are separate strings read one per getter. Reading all of them makes
        /// one GetString call each, with no shared result between them.
        /// </summary>
        internal static string optionsFormButtonCancel {
            get {
                return ResourceManager.GetString("optionsFormButtonCancel", resourceCulture);
            }
        }
        
        internal static string optionsFormButtonOk {
            get {
                return ResourceManager.GetString("optionsFormButtonOk", resourceCulture);
            }
        }
        
        internal static string optionsFormCheckboxLetzteDateiLaden {
            get {
                return ResourceManager.GetString("optionsFormCheckboxLetzteDateiLaden", resourceCulture);
            }
        }
        
        /// <summary>
        /// optionsFormcheckBoxSaveWindowPositions has a lower-case c in checkBox, unlike its
        /// neighbours. The getter passes that exact text, so the resource entry must match it.
        /// </summary>
        internal static string optionsFormcheckBoxSaveWindowPositions {
            get {
                return ResourceManager.GetString("optionsFormcheckBoxSaveWindowPositions", resourceCulture);
            }
        }
        
        internal static string optionsFormCheckboxShowMenueItems {
            get {
                return ResourceManager.GetString("optionsFormCheckboxShowMenueItems", resourceCulture);
            }
        }
        
        internal static string optionsFormCheckboxVorschauPermanent {
            get {
                return ResourceManager.GetString("optionsFormCheckboxVorschauPermanent", resourceCulture);
            }
        }
        
        internal static string optionsFormLabelArbeitsverzeichnisWechseln {
            get {
                return ResourceManager.GetString("optionsFormLabelArbeitsverzeichnisWechseln", resourceCulture);
            }
        }
        
        internal static string optionsFormShowPropertyGridHelp {
            get {
                return ResourceManager.GetString("optionsFormShowPropertyGridHelp", resourceCulture);
            }
        }
        
        internal static string optionsFormTabAnsichtTitel {
            get {
                return ResourceManager.GetString("optionsFormTabAnsichtTitel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore in optionsFormTabVerzeichnisse_DateienTitel is part of the key. An entry
        /// without it is a different name and is not found.
        /// </summary>
        internal static string optionsFormTabVerzeichnisse_DateienTitel {
            get {
                return ResourceManager.GetString("optionsFormTabVerzeichnisse_DateienTitel", resourceCulture);
            }
        }
        
        internal static string optionsFormTitel {
            get {
                return ResourceManager.GetString("optionsFormTitel", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap plus {
            get {
                object obj = ResourceManager.GetObject("plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// previewFormTitel and PreviewFormToBack differ in the case of their first letter. Each is
        /// matched exactly as written in its getter.
        /// </summary>
        internal static string previewFormButtonCloseCaption {
            get {
                return ResourceManager.GetString("previewFormButtonCloseCaption", resourceCulture);
            }
        }
        
        internal static string previewFormTitel {
            get {
                return ResourceManager.GetString("previewFormTitel", resourceCulture);
            }
        }
        
        internal static string PreviewFormToBack {
            get {
                return ResourceManager.GetString("PreviewFormToBack", resourceCulture);
            }
        }
        
        /// <summary>
        /// programTitle is an image, not a string, despite a name resembling the string keys. The
        /// getter casts it to Bitmap, so the entry must be stored as a bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap programTitle {
            get {
                object obj = ResourceManager.GetObject("programTitle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// refresh_double_arrow, refresh_red_arrow, refresh3 and refresh4 are four separate keys.
        /// Each getter reads one of them and casts it to Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap refresh_double_arrow {
            get {
                object obj = ResourceManager.GetObject("refresh_double_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refresh_red_arrow {
            get {
                object obj = ResourceManager.GetObject("refresh_red_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refresh3 {
            get {
                object obj = ResourceManager.GetObject("refresh3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refresh4 {
            get {
                object obj = ResourceManager.GetObject("refresh4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap right2 {
            get {
                object obj = ResourceManager.GetObject("right2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The startMenue keys form a menu hierarchy only in their names, such as startMenueDatei
        /// and startMenueDateiNeu. The manager stores them as a flat set, so a submenu entry can
        /// exist without its parent and the reverse.
        /// </summary>
        internal static string startMenueAnsicht {
            get {
                return ResourceManager.GetString("startMenueAnsicht", resourceCulture);
            }
        }
        
        internal static string startMenueAnsichtLaufwerkeEinlesen {
            get {
                return ResourceManager.GetString("startMenueAnsichtLaufwerkeEinlesen", resourceCulture);
            }
        }
        
        internal static string startMenueAnsichtToolsauseinblenden {
            get {
                return ResourceManager.GetString("startMenueAnsichtToolsauseinblenden", resourceCulture);
            }
        }
        
        internal static string startMenueAnsichtVorschau {
            get {
                return ResourceManager.GetString("startMenueAnsichtVorschau", resourceCulture);
            }
        }
        
        internal static string startMenueBearbeiten {
            get {
                return ResourceManager.GetString("startMenueBearbeiten", resourceCulture);
            }
        }
        
        internal static string startMenueBearbeitenFarbcode {
            get {
                return ResourceManager.GetString("startMenueBearbeitenFarbcode", resourceCulture);
            }
        }
        
        internal static string startMenueBearbeitenRueckgaengig {
            get {
                return ResourceManager.GetString("startMenueBearbeitenRueckgaengig", resourceCulture);
            }
        }
        
        internal static string startMenueBearbeitenWiederherstellen {
            get {
                return ResourceManager.GetString("startMenueBearbeitenWiederherstellen", resourceCulture);
            }
        }
        
        internal static string startMenueDatei {
            get {
                return ResourceManager.GetString("startMenueDatei", resourceCulture);
            }
        }
        
        internal static string startMenueDateiNeu {
            get {
                return ResourceManager.GetString("startMenueDateiNeu", resourceCulture);
            }
        }
        
        internal static string startMenueDateiOeffnen {
            get {
                return ResourceManager.GetString("startMenueDateiOeffnen", resourceCulture);
            }
        }
        
        internal static string startMenueDateiProgrammBeenden {
            get {
                return ResourceManager.GetString("startMenueDateiProgrammBeenden", resourceCulture);
            }
        }
        
        internal static string startMenueDateiSpeichern {
            get {
                return ResourceManager.GetString("startMenueDateiSpeichern", resourceCulture);
            }
        }
        
        internal static string startMenueDateiSpeichernUnter {
            get {
                return ResourceManager.GetString("startMenueDateiSpeichernUnter", resourceCulture);
            }
        }
        
        /// <summary>
        /// startMenueFileCloseAllTabs and startMenueFileTabClose use File where their neighbours
        /// use Datei. The keys must be kept exactly as spelled, whichever word they use.
        /// </summary>
        internal static string startMenueFileCloseAllTabs {
            get {
                return ResourceManager.GetString("startMenueFileCloseAllTabs", resourceCulture);
            }
        }
        
        internal static string startMenueFileTabClose {
            get {
                return ResourceManager.GetString("startMenueFileTabClose", resourceCulture);
            }
        }
        
        internal static string startMenueHilfe {
            get {
                return ResourceManager.GetString("startMenueHilfe", resourceCulture);
            }
        }
        
        internal static string startMenueHilfeUeber {
            get {
                return ResourceManager.GetString("startMenueHilfeUeber", resourceCulture);
            }
        }
        
        internal static string startMenueOptionen {
            get {
                return ResourceManager.GetString("startMenueOptionen", resourceCulture);
            }
        }
        
        internal static string startMenueOptionenEinstellungen {
            get {
                return ResourceManager.GetString("startMenueOptionenEinstellungen", resourceCulture);
            }
        }
        
        internal static string startMenueOptionenSprache {
            get {
                return ResourceManager.GetString("startMenueOptionenSprache", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both language names are looked up with the active culture like any other string. Each
        /// one shows as the active culture translates it, or as the neutral text when that set
        /// omits the key.
        /// </summary>
        internal static string startMenueOptionenSpracheDeutsch {
            get {
                return ResourceManager.GetString("startMenueOptionenSpracheDeutsch", resourceCulture);
            }
        }
        
        internal static string startMenueOptionenSpracheEnglisch {
            get {
                return ResourceManager.GetString("startMenueOptionenSpracheEnglisch", resourceCulture);
            }
        }
        
        internal static string startMenueOptionsDefaultSettings {
            get {
                return ResourceManager.GetString("startMenueOptionsDefaultSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// textDateiNeuUngespeichert is read fresh each time. Text already placed elsewhere from it
        /// does not change when Culture does.
        /// </summary>
        internal static string textDateiNeuUngespeichert {
            get {
                return ResourceManager.GetString("textDateiNeuUngespeichert", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap update2 {
            get {
                object obj = ResourceManager.GetObject("update2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// update2 and world_icon are the last bitmap keys. They follow the same rule: a null
        /// result for a missing key, and InvalidCastException for an entry of another type.
        /// </summary>
        internal static System.Drawing.Bitmap world_icon {
            get {
                object obj = ResourceManager.GetObject("world_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// CatAttribut is a plain string property. Unlike a const, it cannot be passed directly as
        /// an attribute argument, so any use of it happens in ordinary code at run time.
        /// </summary>
        internal static string CatAttribut {
            get {
                return ResourceManager.GetString("CatAttribut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DescAtt keys are plain string lookups like the others. Nothing here ties a
        /// description to an attribute or element; callers make that link.
        /// </summary>
        internal static string DescAttAlign {
            get {
                return ResourceManager.GetString("DescAttAlign", resourceCulture);
            }
        }
        
        internal static string DescAttAnchorId {
            get {
                return ResourceManager.GetString("DescAttAnchorId", resourceCulture);
            }
        }
        
        internal static string DescAttClass {
            get {
                return ResourceManager.GetString("DescAttClass", resourceCulture);
            }
        }
        
        internal static string DescAttCssPath {
            get {
                return ResourceManager.GetString("DescAttCssPath", resourceCulture);
            }
        }
        
        internal static string DescAttCssType {
            get {
                return ResourceManager.GetString("DescAttCssType", resourceCulture);
            }
        }
        
        internal static string DescAttHSize {
            get {
                return ResourceManager.GetString("DescAttHSize", resourceCulture);
            }
        }
        
        internal static string DescAttId {
            get {
                return ResourceManager.GetString("DescAttId", resourceCulture);
            }
        }
        
        internal static string DescAttImgAlt {
            get {
                return ResourceManager.GetString("DescAttImgAlt", resourceCulture);
            }
        }
        
        internal static string DescAttImgSrc {
            get {
                return ResourceManager.GetString("DescAttImgSrc", resourceCulture);
            }
        }
        
        internal static string DescAttLinkHref {
            get {
                return ResourceManager.GetString("DescAttLinkHref", resourceCulture);
            }
        }
        
        internal static string DescAttLinkText {
            get {
                return ResourceManager.GetString("DescAttLinkText", resourceCulture);
            }
        }
        
        internal static string DescAttListType {
            get {
                return ResourceManager.GetString("DescAttListType", resourceCulture);
            }
        }
        
        /// <summary>
        /// DescAttMetaRefreshSeconds returns text only. Any seconds value belongs to whatever code
        /// reads it, not to this resource lookup.
        /// </summary>
        internal static string DescAttMetaRefreshSeconds {
            get {
                return ResourceManager.GetString("DescAttMetaRefreshSeconds", resourceCulture);
            }
        }
        
        internal static string DescAttMetaRefreshUrl {
            get {
                return ResourceManager.GetString("DescAttMetaRefreshUrl", resourceCulture);
            }
        }
        
        internal static string DescAttStyle {
            get {
                return ResourceManager.GetString("DescAttStyle", resourceCulture);
            }
        }
        
        internal static string DescAttTableBorder {
            get {
                return ResourceManager.GetString("DescAttTableBorder", resourceCulture);
            }
        }
        
        internal static string DescAttTableCaption {
            get {
                return ResourceManager.GetString("DescAttTableCaption", resourceCulture);
            }
        }
        
        internal static string DescAttTextAlign {
            get {
                return ResourceManager.GetString("DescAttTextAlign", resourceCulture);
            }
        }
        
        /// <summary>
        /// ItemDelete, ItemNewLine and ItemNewSpan are three independent keys, each read with the
        /// shared culture on every access.
        /// </summary>
        internal static string ItemDelete {
            get {
                return ResourceManager.GetString("ItemDelete", resourceCulture);
            }
        }
        
        internal static string ItemNewLine {
            get {
                return ResourceManager.GetString("ItemNewLine", resourceCulture);
            }
        }
        
        internal static string ItemNewSpan {
            get {
                return ResourceManager.GetString("ItemNewSpan", resourceCulture);
            }
        }
        
        /// <summary>
        /// TableDefaultBorder comes back as a string. Any numeric use needs the caller to parse it,
        /// and a localized value that is not a number would fail at that parse, not here.
        /// </summary>
        internal static string TableDefaultBorder {
            get {
                return ResourceManager.GetString("TableDefaultBorder", resourceCulture);
            }
        }
        
        /// <summary>
        /// The caption keys from hBlockCaption onward are separate strings. Adding a caption for
        /// another element needs both a resource entry under the exact key and a matching getter
        /// here.
        /// </summary>
        internal static string hBlockCaption {
            get {
                return ResourceManager.GetString("hBlockCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// listCation is looked up exactly as written. The resource entry must use this spelling
        /// for the property to return text.
        /// </summary>
        internal static string listCation {
            get {
                return ResourceManager.GetString("listCation", resourceCulture);
            }
        }
        
        internal static string metaLanguageCaption {
            get {
                return ResourceManager.GetString("metaLanguageCaption", resourceCulture);
            }
        }
        
        internal static string tableCaption {
            get {
                return ResourceManager.GetString("tableCaption", resourceCulture);
            }
        }
        
        internal static string tableRowCaption {
            get {
                return ResourceManager.GetString("tableRowCaption", resourceCulture);
            }
        }
        
        internal static string tableCellCaption {
            get {
                return ResourceManager.GetString("tableCellCaption", resourceCulture);
            }
        }
        
        internal static string titleCaption {
            get {
                return ResourceManager.GetString("titleCaption", resourceCulture);
            }
        }
        
        internal static string cssCaption {
            get {
                return ResourceManager.GetString("cssCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The meta caption keys are read individually. A localized set may translate some of them
        /// and leave the rest on the neutral text.
        /// </summary>
        internal static string metaGeneratorCaption {
            get {
                return ResourceManager.GetString("metaGeneratorCaption", resourceCulture);
            }
        }
        
        internal static string metaContentCaption {
            get {
                return ResourceManager.GetString("metaContentCaption", resourceCulture);
            }
        }
        
        internal static string metaAuthorCaption {
            get {
                return ResourceManager.GetString("metaAuthorCaption", resourceCulture);
            }
        }
        
        internal static string metaRefreshCaption {
            get {
                return ResourceManager.GetString("metaRefreshCaption", resourceCulture);
            }
        }
        
        internal static string metaOrganisationCaption {
            get {
                return ResourceManager.GetString("metaOrganisationCaption", resourceCulture);
            }
        }
        
        internal static string metaKeywordsCaption {
            get {
                return ResourceManager.GetString("metaKeywordsCaption", resourceCulture);
            }
        }
        
        internal static string metaDescriptionCaption {
            get {
                return ResourceManager.GetString("metaDescriptionCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// divCaption, pCaption and commentCaption are separate lookups with no shared state beyond
        /// the manager and the culture field.
        /// </summary>
        internal static string divCaption {
            get {
                return ResourceManager.GetString("divCaption", resourceCulture);
            }
        }
        
        internal static string pCaption {
            get {
                return ResourceManager.GetString("pCaption", resourceCulture);
            }
        }
        
        internal static string commentCaption {
            get {
                return ResourceManager.GetString("commentCaption", resourceCulture);
            }
        }
        
        internal static string anchorCaption {
            get {
                return ResourceManager.GetString("anchorCaption", resourceCulture);
            }
        }
        
        internal static string linkCaption {
            get {
                return ResourceManager.GetString("linkCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// imgCaption and hrCaption each read one key. A key missing from every set yields null for
        /// that property alone.
        /// </summary>
        internal static string imgCaption {
            get {
                return ResourceManager.GetString("imgCaption", resourceCulture);
            }
        }
        
        internal static string hrCaption {
            get {
                return ResourceManager.GetString("hrCaption", resourceCulture);
            }
        }
        
        internal static string liCaption {
            get {
                return ResourceManager.GetString("liCaption", resourceCulture);
            }
        }
        
        internal static string textLineCaption {
            get {
                return ResourceManager.GetString("textLineCaption", resourceCulture);
            }
        }
        
        internal static string spanCaption {
            get {
                return ResourceManager.GetString("spanCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// brCaption is read the same way as every other caption: a fresh GetString call with the
        /// shared culture, returning null if no resource set holds the key.
        /// </summary>
        internal static string brCaption {
            get {
                return ResourceManager.GetString("brCaption", resourceCulture);
            }
        }
    }
}
