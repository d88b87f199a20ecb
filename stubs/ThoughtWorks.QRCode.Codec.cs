// Stand-in: the ThoughtWorks.QRCode package is not served here, and CommonClass only names its
// namespace in a using without calling into it. This file declares that namespace and nothing else.
namespace ThoughtWorks.QRCode.Codec
{
}
