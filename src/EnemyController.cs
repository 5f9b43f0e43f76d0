/*
 * Declares an empty MonoBehaviour; attaching it adds no fields or per-frame behaviour.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class EnemyController : UnityEngine.MonoBehaviour {
}
