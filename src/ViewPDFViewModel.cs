/*
 * Carries a PDF's name and its content as a Base64 string for a view.
 */
namespace Dalrazo.b2b.models
{
  public class ViewPDFViewModel
  {
    public string NombrePDF { get; set; }
    public string PDFBase64 { get; set; }
  }
}
