// FormatStrings is the name HelpForm (and the screens still out: IgnoreListForm, SearchForm,
// TitleBarButtons, ProjectNode) give the program's resource holder LocalizedResources: HelpForm
// formats the changelog page from its HTML templates ChangelogDocument, ChangelogRelease and
// ChangelogLine. The name is joined here, not a second class.
global using FormatStrings = global::LocalizedResources;
