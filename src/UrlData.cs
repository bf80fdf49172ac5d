/*
 * Plain data: a message, a code and entries of id, name and score.
 */
using UnityEngine;

public class UrlData
{
    public string msg;
    public int code;

    public RankData[] data;

}
public class RankData
{
    public string id;
    public string name;
    public int score;
}
