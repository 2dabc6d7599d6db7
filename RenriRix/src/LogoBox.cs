/// <summary>
/// BorderedPictureBox under the name its callers use.
/// </summary>
class LogoBox : BorderedPictureBox
{
}
