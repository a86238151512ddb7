/*
 * Runs a quit-confirmation dialog by casting rays from uiCamera at left mouse presses, aimed at
 * colliders named "Yes" and "No". A press plays the click sound and swaps in the pressed texture.
 * The release resets the textures and acts on the button hit: it either quits the application or
 * brings back the main menu and hides this dialog. MouseDown and MouseUp share the hit field.
 */
using UnityEngine;

public class ExitDialogScript : MonoBehaviour
{

    public GameObject mainMenu;
    public GameObject scoreButton;
    public Camera uiCamera;
    public Renderer[] menuButtonRenders;
    public Texture[] buttonTexture;
    public RaycastHit hit;
    int i;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            MouseDown(Input.mousePosition);
        }

        if (Input.GetKeyUp(KeyCode.Mouse0))
        {
            MouseUp(Input.mousePosition);
        }
    }

    /// <summary>
    /// 安卓手机和ios点击退出时显示的对话框
    /// </summary>
    private void MouseUp(Vector3 pos)
    {
        // Only the first five renderers are reset to buttonTexture[0]; with seven renderers,
        // indices 5 and 6 keep their current texture.
        i = 0;
        foreach (Renderer r in menuButtonRenders)
        {
            if (i < 5)
            {
                r.material.mainTexture = buttonTexture[0];
            }
            i++;
        }

        Ray ray = uiCamera.ScreenPointToRay(pos);

        if (Physics.Raycast(ray, out hit, 500))
        {
            switch (hit.collider.name)
            {
                case "Yes":
                    Application.Quit();
                    break;
                case "No":
                    mainMenu.SetActive(true);
                    scoreButton.SetActive(true);
                    gameObject.SetActive(false);
                    break;
                default:
                    break;
            }
        }
    }

    private void MouseDown(Vector3 pos)
    {
        Ray ray = uiCamera.ScreenPointToRay(pos);

        if (Physics.Raycast(ray, out hit, 500))
        {
            SoundController.Static.PlayClickSound();
            Debug.Log("mouse hit on " + hit.collider.name);
            switch (hit.collider.name)
            {
                case "Yes":
                    // buttonTexture[1] is the texture shown while a button is held, so
                    // buttonTexture needs at least two entries and menuButtonRenders at least two.
                    menuButtonRenders[0].material.mainTexture = buttonTexture[1];
                    break;
                case "No":
                    menuButtonRenders[1].material.mainTexture = buttonTexture[1];
                    break;
                default:
                    break;
            }
        }
    }

}
