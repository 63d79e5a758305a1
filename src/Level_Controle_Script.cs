/*
 * Shows a paged level-selection screen of nine images, one visible at a time, and keeps the game
 * paused until a level is picked. Start shows the first page, caches the Skybox on this object and
 * sets the time scale to zero. Right and Left step the page counter and swap which image is
 * active. A level button applies its matching skybox material, hides its own page and resumes
 * time. The page field must stay in step with the active image, because navigation reads only page
 * to decide what to hide and show.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level_Controle_Script : MonoBehaviour {

    /// <summary>
    /// Each page image holds the controls for one level; the navigation keeps exactly one of them
    /// active while the selector is open.
    /// </summary>
    public Image page1, page2, page3, page4, page5, page6, page7, page8, page9;
    /// <summary>
    /// Material N is paired with page N and is applied by the matching level button.
    /// </summary>
    public Material skybox_1, skybox_2, skybox_3, skybox_4, skybox_5, skybox_6, skybox_7, skybox_8, skybox_9;

    /// <summary>
    /// Current page, from 1 to 9. It starts at 1 to agree with Start showing page1.
    /// </summary>
    public int page = 1;
    public bool locke = true;

    /// <summary>
    /// Cached in Start, then written by every level button.
    /// </summary>
    Skybox skybox;


	// Use this for initialization
	void Start () {
        // Only the first page is shown, so the selector always opens at page 1 regardless of
        // editor state.
        page1.gameObject.SetActive(true);
        page2.gameObject.SetActive(false);
        page3.gameObject.SetActive(false);
        page4.gameObject.SetActive(false);
        page5.gameObject.SetActive(false);
        page6.gameObject.SetActive(false);
        page7.gameObject.SetActive(false);
        page8.gameObject.SetActive(false);
        page9.gameObject.SetActive(false);
        // GetComponent looks on this same GameObject, so the Skybox component must be attached
        // here for the level buttons to work.
        skybox = GetComponent<Skybox>();
        // A time scale of 0 freezes time-driven motion while the player chooses; each level button
        // sets it back to 1.
        Time.timeScale = 0f;
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}
    public void Level_1_Button()
    {
        // The backdrop is swapped before the page is hidden and time resumes.
        skybox.material = skybox_1;
        page1.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }
    public void Level_2_Button()
    {
        skybox.material = skybox_2;
        page2.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }
    public void Level_3_Button()
    {
        skybox.material = skybox_3;
        page3.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }
    public void Level_4_Button()
    {
        skybox.material = skybox_4;
        page4.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }
    public void Level_5_Button()
    {
        skybox.material = skybox_5;
        page5.gameObject.SetActive(false);
        // The integer 1 converts to 1f, the same value the other buttons use.
        Time.timeScale = 1;
    }
    public void Level_6_Button()
    {
        skybox.material = skybox_6;
        page6.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }
    public void Level_7_Button()
    {
        skybox.material = skybox_7;
        page7.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }
    public void Level_8_Button()
    {
        skybox.material = skybox_8;
        page8.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }
    public void Level_9_Button()
    {
        skybox.material = skybox_9;
        page9.gameObject.SetActive(false);
        Time.timeScale = 1f;
    }

    /// <summary>
    /// Moves one page forward. For example, at page 3 it hides page3, shows page4 and sets page to
    /// 4. At page 9 no branch matches, so only the log runs.
    /// </summary>
    public void Right()
    {
        if (page == 1)
        {
            page1.gameObject.SetActive(false);
            page2.gameObject.SetActive(true);
            page = 2;
        }
        else if (page == 2)
        {
            page2.gameObject.SetActive(false);
            page3.gameObject.SetActive(true);
            page = 3;
        }
        else if (page == 3)
        {
            page3.gameObject.SetActive(false);
            page4.gameObject.SetActive(true);
            page = 4;
        }
        else if (page == 4)
        {
            page4.gameObject.SetActive(false);
            page5.gameObject.SetActive(true);
            page = 5;
        }
        else if (page == 5)
        {
            page5.gameObject.SetActive(false);
            page6.gameObject.SetActive(true);
            page = 6;
        }
        else if (page == 6)
        {
            page6.gameObject.SetActive(false);
            page7.gameObject.SetActive(true);
            page = 7;
        }
        else if (page == 7)
        {
            page7.gameObject.SetActive(false);
            page8.gameObject.SetActive(true);
            page = 8;
        }
        else if (page == 8)
        {
            page8.gameObject.SetActive(false);
            page9.gameObject.SetActive(true);
            page = 9;
        }
        print("Pressed");
    }
    /// <summary>
    /// Mirrors Right by stepping back one page. At page 1 no branch matches, so only the log runs.
    /// </summary>
    public void Left()
    {
        if (page == 9)
        {
            page9.gameObject.SetActive(false);
            page8.gameObject.SetActive(true);
            page = 8;
        }
        else if (page == 8)
        {
            page8.gameObject.SetActive(false);
            page7.gameObject.SetActive(true);
            page = 7;
        }
        else if (page == 7)
        {
            page7.gameObject.SetActive(false);
            page6.gameObject.SetActive(true);
            page = 6;
        }
        else if (page == 6)
        {
            page6.gameObject.SetActive(false);
            page5.gameObject.SetActive(true);
            page = 5;
        }
        else if (page == 5)
        {
            page5.gameObject.SetActive(false);
            page4.gameObject.SetActive(true);
            page = 4;
        }
        else if (page == 4)
        {
            page4.gameObject.SetActive(false);
            page3.gameObject.SetActive(true);
            page = 3;
        }
        else if (page == 3)
        {
            page3.gameObject.SetActive(false);
            page2.gameObject.SetActive(true);
            page = 2;
        }
        else if (page == 2)
        {
            page2.gameObject.SetActive(false);
            page1.gameObject.SetActive(true);
            page = 1;
        }
        print("Pressed");
    }
}
