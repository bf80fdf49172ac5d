using System;

public class RandomUtils
{
    private static Random rand = new Random();

    /// Both min and max can come out.
    public static int random(int min, int max)
    {
        return rand.Next(min, max + 1);
    }
}
