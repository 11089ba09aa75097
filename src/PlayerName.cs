/*
 * A pooled player name label that scales in, stays, then fades out and deactivates. Update runs a
 * three-state timer: Apear grows the root from 0.2 on each axis to the scale captured in Awake
 * over appearTime. Show waits showTime, and Disapaer fades text and arrow alpha to zero over
 * disapearTime before deactivating. Init sets the name and shows the arrow only when the character
 * ID matches the local input's PlayerId. Reset, run on Awake and on each pool fetch, restores
 * colors, scale, timer and state.
 */
using UnityEngine;
using UnityEngine.UI;
using Image = UnityEngine.UI.Image;
using Text = UnityEngine.UI.Text;

public class PlayerName : MonoBehaviour, CookingFriends.UI.IPoolableElement
{
    public enum State
    {
        Apear,
        Show,
        Disapaer
    }

    [SerializeField] private Text playerName;
    [SerializeField] private Image arrowImage;
    [SerializeField] private RectTransform root;
    [SerializeField] private float appearTime = 0.2f;
    [SerializeField] private float disapearTime = 0.3f;
    [SerializeField] private float showTime = 0.5f;

    [HideInInspector] public RectTransform rect;

    private float timer;
    private State state;
    private Vector3 initialScale;
    private Color initialTextColor;
    private Color initialImageColor;

    private JumpWaveAnimator jumpAnimator;

    public void Init(AlleZo.UserSettings settings)
    {
        rect = GetComponent<RectTransform>();
        playerName.text = settings.Name;
        arrowImage.gameObject.SetActive(settings.CharacterID == Game.Room.Level.GameInput.PlayerId);
    }

    public int PreLoadSize => 2;

    public GameObject GameObject => gameObject;

    public bool IsFree { get; set; }

    public string Key { get; set; }

    public void OnGetFromPool()
    {
        Reset();
        // Runs one Update step at once, so the appear scaling applies on fetch rather than on the
        // next frame.
        Update();
    }

    public void OnReturnToPull()
    {
    }

    private void Awake()
    {
        jumpAnimator = arrowImage.gameObject.GetComponent<JumpWaveAnimator>();
        initialImageColor = arrowImage.color;
        initialTextColor = playerName.color;
        initialScale = root.localScale;

        Reset();
    }

    private void Reset()
    {
        timer = 0;
        state = State.Apear;
        root.localScale = Vector3.one * 0.2f;
        arrowImage.color = initialImageColor;
        playerName.color = initialTextColor;
        root.localScale = initialScale;
        jumpAnimator.Run();
    }

    private void Update()
    {
        timer += Time.deltaTime;

        if (state == State.Apear)
        {
            if (timer < appearTime)
            {
                // Example: appearTime 0.2 and timer 0.1 give t 0.5, halfway from 0.2 scale to
                // initialScale.
                root.localScale = Vector3.Lerp(Vector3.one * 0.2f, initialScale, timer / appearTime);
            }
            else
            {
                timer = 0;
                state = State.Show;
            }
        }
        else if (state == State.Disapaer)
        {
            if (timer < disapearTime)
            {
                Color textColor = playerName.color;
                textColor.a = Mathf.Lerp(1f, 0f, timer / disapearTime);
                playerName.color = textColor;

                Color imageColor = arrowImage.color;
                imageColor.a = Mathf.Lerp(1f, 0f, timer / disapearTime);
                arrowImage.color = imageColor;
            }
            else
            {
                // The state stays Disapaer, so the object remains inactive until Reset runs on the
                // next pool fetch.
                gameObject.SetActive(false);
            }
        }
        else if (state == State.Show)
        {
            if (timer >= showTime)
            {
                timer = 0;
                state = State.Disapaer;
            }
        }
    }
}
