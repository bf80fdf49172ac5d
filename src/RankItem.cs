/*
 * Holds the UI Text fields showing one row's name, rank and score.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class RankItem : MonoBehaviour
{
    public Text NameText;
    public Text RankText;
    public Text ScoreText;
}
