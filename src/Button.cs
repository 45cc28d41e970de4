using System;
using UnityEngine;

/// <summary>
/// A lobby button: raises its events from Unity's mouse messages.
/// </summary>
public class Button : MonoBehaviour
{
    public event Action OnButtonDownEvent, OnButtonUpEvent;

    void OnMouseDown()
    {
        OnButtonDownEvent?.Invoke();
    }
    void OnMouseUp()
    {
        OnButtonUpEvent?.Invoke();
    }
}
