public enum WizardPageStyle
{
	Standard = 0,
	Welcome = 1,
	Complete = 2,
	Custom = 3
}
