/// <summary>
/// BorderedPictureBox under the name its callers use.
/// </summary>
class ImageBox : BorderedPictureBox
{
}
