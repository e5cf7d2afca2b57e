/*
 * Runs a timed level: the tagged Timer label shows the count, a warning clip plays past 20
 * seconds, and the CutScreen scene loads past 25. Track pieces spawn in a loop driven by trigger:
 * FixedUpdate starts beginThis, which clears the flag, waits a second and starts createLevel,
 * which spawns a piece and sets the flag again two seconds later. textureChange puts one of four
 * textures on every track prefab.
 */
using System;
using System.Collections;
using UnityEngine;

public class DestroyDuplicate : MonoBehaviour
{
	private void Start()
	{
		this.audio_source = (AudioSource)base.gameObject.AddComponent("AudioSource");
		this.sound = (AudioClip)Resources.Load("grasshopper");
		this.audio_source.clip = this.sound;
		this.timer = 0.0;
		this.currentColor = new GameObject();
		this.tracks[0] = (GameObject)Resources.Load("track1");
		this.tracks[1] = (GameObject)Resources.Load("track2");
		this.tracks[2] = (GameObject)Resources.Load("track3");
		this.tracks[3] = (GameObject)Resources.Load("track4");
		this.tracks[4] = (GameObject)Resources.Load("track5");
		this.tracks[5] = (GameObject)Resources.Load("track6");
		this.tracks[6] = (GameObject)Resources.Load("track7");
		this.tracks[7] = (GameObject)Resources.Load("track8");
		this.tracks[8] = (GameObject)Resources.Load("track9");
		this.tracks[9] = (GameObject)Resources.Load("track10");
		this.rot = (GameObject)Resources.Load("track0");
		this.changers[0] = (GameObject)Resources.Load("Texture1");
		this.changers[1] = (GameObject)Resources.Load("Texture2");
		this.changers[2] = (GameObject)Resources.Load("Texture3");
		this.changers[3] = (GameObject)Resources.Load("Texture4");
		// Textures are read from scene objects named like the loaded changers, so index n in texts
		// matches index n in changers.
		this.texts[0] = GameObject.Find("Texture1").transform.renderer.materials[0].mainTexture;
		this.texts[1] = GameObject.Find("Texture2").transform.renderer.materials[0].mainTexture;
		this.texts[2] = GameObject.Find("Texture3").transform.renderer.materials[0].mainTexture;
		this.texts[3] = GameObject.Find("Texture4").transform.renderer.materials[0].mainTexture;
	}

	private void FixedUpdate()
	{
		// beginThis clears trigger at once, so each setting of the flag starts only one coroutine;
		// the flag starts false unless set in the Inspector.
		if (this.trigger)
		{
			base.StartCoroutine("beginThis");
		}
	}

	private void Update()
	{
		this.timer += Time.deltaTime;
		// F2 keeps two decimals, so 3.14159 seconds shows as Time: 3.14.
		GameObject.FindGameObjectWithTag("Timer").GetComponent<UILabel>().text = "Time: " + this.timer.ToString("F2");
		// The 25-second check comes first, so the scene load wins. The warning plays once, on the
		// frame the timer passes 20 seconds.
		if (this.timer > 25.0)
		{
			Application.LoadLevel("CutScreen");
			return;
		}
		if (this.timer > 20.0 && this.timer - Time.deltaTime <= 20.0)
		{
			this.audio_source.PlayOneShot(this.sound);
		}
	}

	public IEnumerator beginThis()
	{
		this.trigger = false;
		yield return new WaitForSeconds(1f);
		base.StartCoroutine("createLevel");
		yield return new WaitForSeconds(3f);
	}

	public IEnumerator createLevel()
	{
		// Integer Random.Range excludes its upper bound, so the piece is one of tracks[0..9]
		// raised 0 or 1 units along rot's up axis.
		UnityEngine.Object.Instantiate(this.tracks[UnityEngine.Random.Range(0, this.tracks.Length)], this.rot.transform.position + this.rot.transform.up * UnityEngine.Random.Range(0, 2), this.rot.transform.rotation);
		// The first piece goes at rot's starting position; with the defaults, later pieces go at z
		// 142, 156, 170.
		this.rot.transform.position = new Vector3(0f, -0.836445f, this.zUpgrade);
		this.zUpgrade += 14f;
		yield return new WaitForSeconds(2f);
		this.trigger = true;
	}

	public void textureChange()
	{
		// One index serves both arrays, so currentColor matches the texture given to all ten
		// tracks.
		int num = UnityEngine.Random.Range(0, this.changers.Length);
		this.currentColor = this.changers[num];
		this.tracks[0].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[1].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[2].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[3].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[4].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[5].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[6].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[7].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[8].renderer.materials[0].mainTexture = this.texts[num];
		this.tracks[9].renderer.materials[0].mainTexture = this.texts[num];
	}

	private AudioSource audio_source;

	public AudioClip sound;

	public double timer;

	public GameObject currentColor;

	public GameObject rot;

	public int multiplier;

	public bool trigger;

	private GameObject[] changers = new GameObject[4];

	private Texture[] texts = new Texture[4];

	private GameObject[] tracks = new GameObject[10];

	public float zUpgrade = 142f;
}
