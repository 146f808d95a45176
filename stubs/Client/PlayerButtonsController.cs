// Stand-in for the table's PlayerButtonsController (the action buttons panel, a whole feature).
using UnityEngine;

public class PlayerButtonsController : MonoBehaviour
{
}
