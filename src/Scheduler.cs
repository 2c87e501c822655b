using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Calls methods later, through coroutines.
/// </summary>
public class Scheduler : SingletonMonoBehaviour<Scheduler>
{
    /// <summary>
    /// Calls method after delay seconds, in a coroutine of owner.
    /// </summary>
    public void CallMethodWithDelay(MonoBehaviour owner, Action method, float delay)
    {
        owner.StartCoroutine(CallAfterDelay(method, delay));
    }

    private IEnumerator CallAfterDelay(Action method, float delay)
    {
        yield return new WaitForSeconds(delay);
        method();
    }
}
