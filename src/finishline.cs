using UnityEngine;

//use for finishlines in both levelendless mode
[System.Serializable()]
public class finishline : MonoBehaviour
{
    private GameObject finishmenu;
    private GameObject hidemenu;
    private GameObject pausemenu;

    public AudioClip levelendsound;

    private string levelscore;

    private float addscore;

    public static bool fin;
    private float reload;
    private float doneLevel;
    public static bool gameover;

    /// <summary>
    /// fin and gameover are static, so Start must reset them for each new scene.
    /// </summary>
    public virtual void Start()
    {
        fin = false;

        finishmenu = GameObject.Find("finishmenu");

        hidemenu = GameObject.Find("Controls");
        if (finishmenu)
            finishmenu.SetActive(false);

        gameover = false;
    }

    public virtual void Update()
    {

        if (gameover)//if the player have finished the level..
        {
            fin = true;//finish menu become true..

            pause.pauseonB = true;//controlls are blocked

            if (finishmenu)
                finishmenu.SetActive(true);

            if (hidemenu)
                hidemenu.SetActive(false);



            // Stores loadedLevel + 1 only when the saved value does not exceed the current scene
            // index, so progress never moves backwards.
            if (!( PlayerPrefs.GetFloat("Completedlevel") > Application.loadedLevel))
            {
                levels.completedlevel = doneLevel;	//gets level number if current level number is lesser than compltedlevel..
                PlayerPrefs.SetFloat("Completedlevel", levels.completedlevel);	//sets values in registry..
                PlayerPrefs.Save();
            }


            // Adds this run's coins to the saved total and saves the level's score once, on the first
            // frame after finishing.
            if (this.reload == 0)
            {
                PlayerPrefs.SetFloat("L" + Application.loadedLevel, levels.score);	//the score that scorecurrent shows..
                coincouter.coincount += PlayerPrefs.GetFloat("Coinscollected");
                PlayerPrefs.SetFloat("Coinscollected", coincouter.coincount);	//sets values in registry..
                PlayerPrefs.Save();
            }

            // reload counts frames after finishing. The sound and the freeze run only on the
            // first, since Update keeps running at timeScale 0.
            reload += 1;	//after one iteration reload is 1

            if (this.reload == 1)
            {
                audio.clip = levelendsound;

                audio.Play();

                Time.timeScale = 0;
            }
        }
    }

    public virtual void OnTriggerEnter(Collider onTrig)
    {
        if (onTrig.gameObject.name == "Carbody")
        {
            // doneLevel is set before gameover, so Update saves the next scene index.
            doneLevel = Application.loadedLevel + 1;

            gameover = true;
        }
    }
}
