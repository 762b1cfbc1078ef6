/*
 * One static flag, shared without any instance; the truck hitting the wolf clears it.
 */
using UnityEngine;

public class Forwrd : MonoBehaviour {
    public static bool abc;
}
