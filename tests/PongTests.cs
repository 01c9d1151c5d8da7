/*
 * Tests that step a fresh Game frame by frame through its Frame method and check the ball's
 * velocity and score text and the paddles' heights. Run advances the scene by the given number of
 * 1/60 s frames and returns the ball's velocity. xUnit builds a new PongTests, and so a new Game,
 * for each test, but Input.axes and Random.generator are static, so what one test sets there stays
 * for tests that run after it.
 */
using UnityEngine;
using Xunit;

public class PongTests
{
    private Game game = new();

    private Vector3 Run(int frames)
    {
        for (int _i = 0; _i < frames; _i++)
        {
            this.game.Frame();
        }

        return this.game.ball.rigidbody.velocity;
    }

    [Fact]
    public void ServedBallKeepsItsPace()
    {
        Random.generator = new(13); // its first draw is 0
        // Rebuilt after seeding so that the Start calls in Game's constructor take any draws from
        // the seeded generator.
        this.game = new();
        Vector3 _velocity = this.Run(60);
        // Dividing x by the normalized x gives the vector's length, so this checks speed whatever
        // the direction; for (6, 8, 0), 6 / 0.6 = 10.
        Assert.Equal(10, _velocity.x / _velocity.normalized.x, 2);
    }

    [Fact]
    public void AHitSpeedsTheBallUp()
    {
        this.game.ball.transform.position = new(30, 0, 0);
        this.game.ball.rigidbody.velocity = new(10, 0, 0);
        Assert.Equal(-11, this.Run(60).x, 2);
    }

    [Fact]
    public void BallPastAnEndScoresForTheOtherSide()
    {
        this.game.ball.transform.position = new(-35, 10, 0);
        this.Run(2);
        this.game.ball.transform.position = new(-35, 10, 0);
        this.Run(1);
        this.game.ball.transform.position = new(35, 10, 0);
        this.Run(1);
        Assert.Equal("1 2", this.game.ball.pscoregui.text + " " + this.game.ball.cscoregui.text);
    }

    [Fact]
    public void ComputerFollowsTheBallUpToTwentyTwo()
    {
        // With zero velocity, position.y * velocity.y is 0, so Frame's wall check at |y| > 25
        // never fires and the ball stays at y 40 for the computer to chase.
        this.game.ball.transform.position = new(0, 40, 0);
        this.game.ball.rigidbody.velocity = new();
        this.Run(300);
        Assert.Equal(22, this.game.computer.transform.position.y);
    }

    [Fact]
    public void PlayerMovesDownToMinusTwentyTwo()
    {
        Input.axes["Vertical"] = -1;
        this.Run(300);
        Assert.Equal(-22, this.game.player.transform.position.y);
    }
}
