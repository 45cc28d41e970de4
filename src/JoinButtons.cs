/*
 * Wires three menu buttons with a pressed look: on press a button's own renderer hides and its
 * children's renderers show, and release reverses this. On release, create and back hide this
 * panel, show their target panel and hide the room-list canvas; join instead starts a Photon join
 * for the room selected in ServerRoomUiController.
 */
using UnityEngine;

public class JoinButtons : MonoBehaviour
{
    public Button createButton, joinButton, backButton;
    public GameObject menuGO, createGO,loading;


    void Start()
    {
        // Every child of each button needs a Renderer, since each loop calls GetComponent on every
        // child without a check.
        createButton.OnButtonDownEvent += delegate { createButton.GetComponent<Renderer>().enabled = false; foreach (Transform t in createButton.transform) { t.GetComponent<Renderer>().enabled = true; } };
        createButton.OnButtonUpEvent += delegate { createButton.GetComponent<Renderer>().enabled = true; foreach (Transform t in createButton.transform) { t.GetComponent<Renderer>().enabled = false; } };
        joinButton.OnButtonDownEvent += delegate { joinButton.GetComponent<Renderer>().enabled = false; foreach (Transform t in joinButton.transform) { t.GetComponent<Renderer>().enabled = true; } };
        joinButton.OnButtonUpEvent += delegate { joinButton.GetComponent<Renderer>().enabled = true; foreach (Transform t in joinButton.transform) { t.GetComponent<Renderer>().enabled = false; } };
        backButton.OnButtonDownEvent += delegate { backButton.GetComponent<Renderer>().enabled = false; foreach (Transform t in backButton.transform) { t.GetComponent<Renderer>().enabled = true; } };
        backButton.OnButtonUpEvent += delegate { backButton.GetComponent<Renderer>().enabled = true; foreach (Transform t in backButton.transform) { t.GetComponent<Renderer>().enabled = false; } };

        createButton.OnButtonUpEvent += delegate { gameObject.SetActive(false); createGO.SetActive(true); ServerRoomUiController.instance.SetCanvasActive(false); };
        joinButton.OnButtonUpEvent += delegate
        { 
            // With no room name selected, releasing join only resets the visuals, and no loading
            // panel appears.
            if (!string.IsNullOrEmpty(ServerRoomUiController.instance.selectedRoom))
            {
                loading.SetActive(true);
                PhotonNetwork.JoinRoom(ServerRoomUiController.instance.selectedRoom);
            }
        };
        backButton.OnButtonUpEvent += delegate { gameObject.SetActive(false); menuGO.SetActive(true); ServerRoomUiController.instance.SetCanvasActive(false); };
    }
}
