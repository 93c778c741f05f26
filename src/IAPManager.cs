/*
 * Declares a MonoBehaviourGUI subclass with no members of its own.
 */
using UnityEngine;
using System.Security.Cryptography;
using Prime31;

public class IAPManager : MonoBehaviourGUI
{
}
