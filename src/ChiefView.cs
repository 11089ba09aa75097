/// <summary>
/// The tutorial chief's view; talks while the chief talks.
/// </summary>
public class ChiefView : CharacterView
{
	private void Update()
	{
		var chief = character as ChiefCharacter;
		if (chief != null)
		{
			Animator.SetBool("IsTalking", chief.IsTalking);
			Animator.SetBool("IsRejecting", chief.IsRejecting);
		}
	}
}
