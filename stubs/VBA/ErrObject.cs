// Stand-in for the ErrObject interface of the VBA type library, which only Windows' Visual Basic
// runtime ships and no package serves. NorvoRa only names it in signatures, so it has no members.
namespace VBA {
	public interface ErrObject {
	}
} // namespace VBA
