/*
 * Advances a flock of boids among rectangular obstacles, one frame per run call. A boid steers
 * toward target1 while above it on screen, and toward target2 otherwise. Within 12 units of
 * target2 it moves to removedBoids, whose tags are drawn every frame after that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BajkaOkienkowa
{
    class Flock
    {
        public List<Boid> boids;
        private List<Boid> removedBoids;
        private List<Rectangle> obstacles;
        public PVector target1;
        public PVector target2;

        public Flock(PVector target1, PVector target2)
        {
            boids = new List<Boid>();
            removedBoids = new List<Boid>();
            obstacles = new List<Rectangle>();
            this.target1 = target1;
            this.target2 = target2;
        }

        public void run(Graphics g, float width, float height)
        {
            
            var toRemove = new List<Boid>();
            foreach (var item in boids)
            {
                // Screen y grows downward, so a smaller y means the boid is still above target1.
                PVector target = item.location.y < target1.y ? target1 : target2;
                item.run(g, width, height, boids, obstacles, target);
                // Removal is deferred to toRemove because boids cannot be changed while the
                // foreach enumerates it.
                if (item.location.dist(target2) < 12.0f)
                {
                    toRemove.Add(item);
                }
            }
            var highlight = SystemPens.ButtonHighlight;
            var face = SystemPens.ButtonFace;
            var shadow = SystemPens.ButtonShadow;
            // Each tag gives a span from Item1 to Item2 at height Item3, drawn as highlight, face
            // and shadow lines one pixel apart; boids removed this frame appear from the next
            // frame on.
            foreach (var item in removedBoids)
            {
                var tag = (Tuple<int, int, int>)item.tag;
                g.DrawLine(highlight, tag.Item1, tag.Item3 - 1, tag.Item2, tag.Item3 - 1);
                g.DrawLine(face, tag.Item1, tag.Item3, tag.Item2, tag.Item3);
                g.DrawLine(shadow, tag.Item1, tag.Item3 + 1, tag.Item2, tag.Item3 + 1);
            }
            foreach (var item in toRemove)
            {
                removedBoids.Add(item);
                boids.Remove(item);
            }
        }

        public void addBoid(Boid b)
        {
            boids.Add(b);
            b.FaceTarget(target1);
        }

        public void addObstacle(Rectangle obstacle)
        {
            obstacles.Add(obstacle);
        }

        public void removeObstacle(Rectangle obstacle)
        {
            obstacles.Remove(obstacle);
        }
    }
}
