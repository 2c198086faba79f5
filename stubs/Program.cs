// The start: the Unity player's part.
var adNetwork = new AdNetwork();
adNetwork.SendMessage("Awake");
adNetwork.SendMessage("Start");
UnityEngine.MonoBehaviour.Play(int.Parse(args[0]));
