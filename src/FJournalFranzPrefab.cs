/*
 * Numbers the buttons of seven lists in one flat sequence, shows each as locked, photo or video
 * according to its position and VarG.lockedFileStatus, and sends clicks to a picture viewer or a
 * queued video. OnClickFile finds a button again by walking the lists in the same order that Start
 * used, through the shared static counter indexBT.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FJournalFranzPrefab : FContentPrefab
{
	/// <summary>
	/// Start clears and refills this list, so a click before Start finds no button and does
	/// nothing.
	/// </summary>
	public List<List<Button>> listeFileBar = new List<List<Button>>();

	public List<Button> listeFichiers0 = new List<Button>();

	public List<Button> listeFichiers1 = new List<Button>();

	public List<Button> listeFichiers2 = new List<Button>();

	public List<Button> listeFichiers3 = new List<Button>();

	public List<Button> listeFichiers4 = new List<Button>();

	public List<Button> listeFichiers5 = new List<Button>();

	public List<Button> listeFichiers6 = new List<Button>();

	public Sprite fileLockedSprite;

	public Sprite fileVideoSprite;

	public Sprite filePhotoSprite;

	/// <summary>
	/// Static, so all instances share this counter; Start and OnClickFile each reset it before
	/// counting.
	/// </summary>
	private static int indexBT;

	public void playRevelationSound()
	{
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_revelationFichiers);
	}

	private void Start()
	{
		listeFileBar.Clear();
		listeFileBar.AddMany(listeFichiers0, listeFichiers1, listeFichiers2, listeFichiers3, listeFichiers4, listeFichiers5, listeFichiers6);
		indexBT = 0;
		foreach (List<Button> item in listeFileBar)
		{
			foreach (Button item2 in item)
			{
				// Copies the index into a local so each listener keeps its own value, whereas
				// capturing indexBT would give every button the final count.
				int newIndex = indexBT;
				item2.onClick.RemoveAllListeners();
				item2.onClick.AddListener(delegate
				{
					OnClickFile(newIndex);
				});
				ColorBlock colors = item2.colors;
				// An index past the status list counts as locked; with four entries, buttons 4
				// onward stay locked.
				if (indexBT >= VarG.lockedFileStatus.Count || VarG.lockedFileStatus[indexBT])
				{
					item2.gameObject.GetComponent<Image>().sprite = fileLockedSprite;
					colors.colorMultiplier = 1f;
				}
				else
				{
					colors.colorMultiplier = 3f;
					// Positions 1, 3 and 5 match the video cases in fileEffect.
					switch (indexBT)
					{
					default:
						item2.gameObject.GetComponent<Image>().sprite = filePhotoSprite;
						break;
					case 1:
					case 3:
					case 5:
						item2.gameObject.GetComponent<Image>().sprite = fileVideoSprite;
						break;
					}
				}
				item2.colors = colors;
				indexBT++;
			}
		}
	}

	public void OnClickFile(int a)
	{
		indexBT = 0;
		foreach (List<Button> item in listeFileBar)
		{
			for (int i = 0; i < item.Count; i++)
			{
				// If a is past the last button, the loops end with no sound.
				if (indexBT != a)
				{
					indexBT++;
					continue;
				}
				if (indexBT >= VarG.lockedFileStatus.Count || VarG.lockedFileStatus[indexBT])
				{
					MSG.AffIndispoVersion();
					logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFileLocked);
				}
				else
				{
					fileEffect(a);
					logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openFile);
				}
				return;
			}
		}
	}

	private void fileEffect(int a)
	{
		// Only indices 0 to 7 have an effect; for larger indices the open sound still plays.
		switch (a)
		{
		case 0:
			ActionsPictureViewer.ExecutionMultiple("00");
			break;
		case 1:
			ActionsF.journalVideoFranz.queueVideo("franz_day35_0", 2, 38f);
			break;
		case 2:
			ActionsPictureViewer.ExecutionMultiple("01");
			break;
		case 3:
			ActionsF.journalVideoFranz.queueVideo("franz_day522_0", 8, 36f);
			break;
		case 4:
			ActionsPictureViewer.ExecutionMultiple("02");
			break;
		case 5:
			ActionsF.journalVideoFranz.queueVideo("franz_day2546_0", 3, 40f);
			break;
		case 6:
			ActionsPictureViewer.ExecutionMultiple("03");
			break;
		case 7:
			ActionsPictureViewer.ExecutionMultiple("04");
			break;
		}
	}
}
