/*
 * Unity component offering one public method, which performs no action.
 */
using UnityEngine;

public class FacebookShare : MonoBehaviour
{
    /// <summary>
    /// Public and parameterless, so a UI Button's OnClick event can call it.
    /// </summary>
    public void ButtonShare()
    {
    }
}
